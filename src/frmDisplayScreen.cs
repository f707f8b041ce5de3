/*
 * Shows the scoreboard in a resizable window that holds one docked layout control, chosen from the
 * options and swapped when they change. The constructor runs ApplyOptions once and then subscribes
 * to OptionsChanged, which runs it again; each run updates BackColor, but the layout is rebuilt
 * only when its type differs. Window events pass the active state and code-resizing on to
 * whichever layout is current, so m_oLayout must exist before they fire.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModularUI;
using MD.Scoreboard;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// The display screen: the layout that ScoreboardLayout (and ShowPenaltyCount) chooses, filling the window and
    /// stretched with it, over the background colour and picture of the options.
    /// </summary>
    internal class frmDisplayScreen : BaseScoreboardForm
    {
        private WaterPoloScoreboardPro m_oScoreboard;
        /// <summary>
        /// Never null once the constructor's ApplyOptions has run; the Activated, Deactivate and
        /// CodeResizingChanged handlers use it without a check.
        /// </summary>
        private ScoreboardScreenControlBase m_oLayout;
        private readonly FileOptionApplier m_oBackgroundPictureApplier;

        public frmDisplayScreen(WaterPoloScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            Text = "Display Screen - Water Polo Scoreboard Pro";
            ClientSize = new Size(960, 540);
            BackgroundImageLayout = ImageLayout.Stretch;
            DoubleBuffered = true;
            // Runs before OptionsChanged is subscribed, so the first layout exists before any
            // option change or window event can reach it.
            ApplyOptions();
            m_oScoreboard.VideoPlayer.ShowOn(this);
            // Pairs the display-screen background picture option with a callback for this form's
            // background image; the form disposes it.
            m_oBackgroundPictureApplier = new FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureDisplayScreen, FileOptionApplier.CreateApplyCallbackForBackgroundImage(this));
            m_oScoreboard.OptionsChanged += Scoreboard_OptionsChanged;
            Activated += (sender, e) => m_oLayout.IsFormActive = true;
            Deactivate += (sender, e) => m_oLayout.IsFormActive = false;
            CodeResizingChanged += (sender, IsCodeResizing) => m_oLayout.CodeResizing = IsCodeResizing;
            Shown += (sender, e) => m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
            FormClosed += (sender, e) => m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
            Disposed += frmDisplayScreen_Disposed;
        }

        /// <summary>The layout class for the options: WithPenalties shows 3 exclusions a team when ShowPenaltyCount is 3 or more, else 2.</summary>
        private static Type GetLayoutType(ScoreboardOptions TheOptions)
        {
            switch (TheOptions.ScoreboardLayout.Value)
            {
                case ScoreboardOptions.ScoreboardLayoutEnum.Minimal:
                    return typeof(DisplayScreenMinimal);
                case ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties:
                    return typeof(DisplayScreenWithoutPenalties);
                default:
                    // For example ShowPenaltyCount 4 gives the 3-exclusion layout and 2 gives the
                    // 2-exclusion one; WithPenalties and any value other than the two above end
                    // here.
                    return TheOptions.ShowPenaltyCount.Value >= 3 ? typeof(DisplayScreenWith3Penalties) : typeof(DisplayScreenWith2Penalties);
            }
        }

        /// <summary>Takes the background colour and replaces the layout (the old one disposed) when the options choose another.</summary>
        private void ApplyOptions()
        {
            BackColor = m_oScoreboard.Options.ColorBackground.Value;
            Type LayoutType = GetLayoutType(m_oScoreboard.Options);
            // Same type: only BackColor changes, and the existing control and its state are kept.
            if (m_oLayout != null && m_oLayout.GetType() == LayoutType)
                return;
            SuspendLayout();
            m_oLayout?.Dispose();
            m_oLayout = (ScoreboardScreenControlBase)Activator.CreateInstance(LayoutType, m_oScoreboard);
            m_oLayout.CodeResizing = CodeResizing;
            // A new layout gets no Activated or CodeResizingChanged event for the present state,
            // so both are copied in here.
            m_oLayout.IsFormActive = ActiveForm == this;
            m_oLayout.Dock = DockStyle.Fill;
            Controls.Add(m_oLayout);
            ResumeLayout();
        }

        private void Scoreboard_OptionsChanged(WaterPoloScoreboardPro sender)
        {
            ApplyOptions();
        }

        private void frmDisplayScreen_Disposed(object sender, EventArgs e)
        {
            // Unhooking stops the scoreboard from calling ApplyOptions on this disposed form.
            m_oScoreboard.OptionsChanged -= Scoreboard_OptionsChanged;
            m_oBackgroundPictureApplier.Dispose();
            m_oScoreboard = null;
        }
    }
}
