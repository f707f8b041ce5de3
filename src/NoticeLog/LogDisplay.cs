using System;
using System.Windows.Forms;
using MD.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Lists the notices of a NoticeLogger, newest first, as Options say (how many, with or
    /// without their time), with a button that clears the log. Either property may be null.
    /// </summary>
    public class LogDisplay : UserControl
    {
        private readonly ListBox m_oList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
        private readonly Button m_oClear = new Button { Dock = DockStyle.Bottom, Text = "Clear" };
        private NoticeLogger m_oNoticeLogger;
        private NoticeLoggerOption m_oOptions;

        public LogDisplay()
        {
            Controls.Add(m_oList);
            Controls.Add(m_oClear);
            m_oClear.Click += (sender, e) => m_oNoticeLogger?.Clear();
            RefreshList();
        }

        public NoticeLogger NoticeLogger
        {
            get { return m_oNoticeLogger; }
            set
            {
                if (m_oNoticeLogger != null)
                    m_oNoticeLogger.NoticesChanged -= NoticeLogger_NoticesChanged;
                m_oNoticeLogger = value;
                if (m_oNoticeLogger != null)
                    m_oNoticeLogger.NoticesChanged += NoticeLogger_NoticesChanged;
                RefreshList();
            }
        }

        public NoticeLoggerOption Options
        {
            get { return m_oOptions; }
            set
            {
                if (m_oOptions != null)
                {
                    m_oOptions.MaximumNotices.ValueChanged -= MaximumNotices_ValueChanged;
                    m_oOptions.ShowTime.ValueChanged -= ShowTime_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.MaximumNotices.ValueChanged += MaximumNotices_ValueChanged;
                    m_oOptions.ShowTime.ValueChanged += ShowTime_ValueChanged;
                }
                RefreshList();
            }
        }

        private void NoticeLogger_NoticesChanged(NoticeLogger sender)
        {
            RefreshList();
        }

        private void MaximumNotices_ValueChanged(BaseOptionValue<int> sender, int NewValue)
        {
            RefreshList();
        }

        private void ShowTime_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            RefreshList();
        }

        /// <summary>Fills the list newest first, at most MaximumNotices.</summary>
        private void RefreshList()
        {
            m_oList.BeginUpdate();
            m_oList.Items.Clear();
            if (m_oNoticeLogger != null)
            {
                int Shown = m_oOptions == null ? int.MaxValue : m_oOptions.MaximumNotices.Value;
                bool ShowTime = m_oOptions == null || m_oOptions.ShowTime.Value;
                for (int Index = m_oNoticeLogger.Notices.Count - 1; Index >= 0 && m_oList.Items.Count < Shown; Index--)
                {
                    NoticeLogger.Notice TheNotice = m_oNoticeLogger.Notices[Index];
                    m_oList.Items.Add(ShowTime ? TheNotice.Time.ToString("G") + "  " + TheNotice.Text : TheNotice.Text);
                }
            }
            m_oList.EndUpdate();
            m_oClear.Enabled = m_oNoticeLogger != null && m_oNoticeLogger.Notices.Count > 0;
        }

        /// <summary>Lets go of the logger and the options, which outlive the dialog.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                NoticeLogger = null;
                Options = null;
            }
            base.Dispose(disposing);
        }
    }
}
