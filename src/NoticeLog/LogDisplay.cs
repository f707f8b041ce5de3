/*
 * Keeps a list box in step with two objects it does not own. The logger's NoticesChanged refills
 * the list, and the options' ValueChanged events copy their values into the row's controls and
 * then refill the list. Edits in the row write back to the options, which then echo through
 * ShowOptions. Each setter unsubscribes from the object it replaces before subscribing to the new
 * one.
 */
using System;
using System.Windows.Forms;
using MD.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Lists the notices of a NoticeLogger, newest first, as Options say (how many, with or
    /// without their time), with a button that clears the log and a row that edits those Options.
    /// Either property may be null.
    /// </summary>
    public class LogDisplay : UserControl
    {
        private readonly ListBox m_oList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
        private readonly Button m_oClear = new Button { Dock = DockStyle.Bottom, Text = "Clear" };
        /// <summary>
        /// Stays disabled until Options is set, so the row cannot be edited while there is nowhere
        /// to store its values.
        /// </summary>
        private readonly FlowLayoutPanel m_oOptionsRow = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, WrapContents = false, Enabled = false };
        private readonly CheckBox m_oShowTime = new CheckBox { Text = "Show time", AutoSize = true };
        /// <summary>
        /// ShowOptions clamps the option's value into this 1 to 10000 range before showing it.
        /// </summary>
        private readonly NumericUpDown m_oMaximumNotices = new NumericUpDown { Minimum = 1, Maximum = 10000, Width = 60 };
        private NoticeLogger m_oNoticeLogger;
        private NoticeLoggerOption m_oOptions;

        public LogDisplay()
        {
            // Docked controls are laid out from the last added back, so this Fill list, added
            // first, takes the space the options row and Clear button leave.
            Controls.Add(m_oList);
            Controls.Add(m_oClear);
            Controls.Add(m_oOptionsRow);
            m_oOptionsRow.Controls.AddRange(new Control[] { m_oShowTime, new Label { Text = "Keep", AutoSize = true, Margin = new Padding(12, 6, 0, 0) },
                m_oMaximumNotices, new Label { Text = "notices", AutoSize = true, Margin = new Padding(0, 6, 0, 0) } });
            m_oClear.Click += (sender, e) => m_oNoticeLogger?.Clear();
            // Writing the option raises its ValueChanged, which calls ShowOptions; that sets the
            // same value back, raising no further change, and refills the list.
            m_oShowTime.CheckedChanged += (sender, e) => { if (m_oOptions != null) m_oOptions.ShowTime.Value = m_oShowTime.Checked; };
            m_oMaximumNotices.ValueChanged += (sender, e) => { if (m_oOptions != null) m_oOptions.MaximumNotices.Value = (int)m_oMaximumNotices.Value; };
            // With no logger yet, this only empties the list and disables Clear.
            RefreshList();
        }

        public NoticeLogger NoticeLogger
        {
            get { return m_oNoticeLogger; }
            set
            {
                // Unsubscribes from the old logger first, so it no longer refills this list.
                if (m_oNoticeLogger != null)
                    m_oNoticeLogger.NoticesChanged -= NoticeLogger_NoticesChanged;
                m_oNoticeLogger = value;
                if (m_oNoticeLogger != null)
                    m_oNoticeLogger.NoticesChanged += NoticeLogger_NoticesChanged;
                // Null is allowed and leaves an empty list.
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
                m_oOptionsRow.Enabled = m_oOptions != null;
                // Runs also for null: the row keeps its last values and the list refills with no
                // limit, showing times.
                ShowOptions();
            }
        }

        private void NoticeLogger_NoticesChanged(NoticeLogger sender)
        {
            RefreshList();
        }

        private void MaximumNotices_ValueChanged(BaseOptionValue<int> sender, int NewValue)
        {
            ShowOptions();
        }

        private void ShowTime_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            ShowOptions();
        }

        /// <summary>Puts the options' values in the options row, then refills the list.</summary>
        private void ShowOptions()
        {
            if (m_oOptions != null)
            {
                m_oShowTime.Checked = m_oOptions.ShowTime.Value;
                m_oMaximumNotices.Value = Math.Max(m_oMaximumNotices.Minimum, Math.Min(m_oMaximumNotices.Maximum, m_oOptions.MaximumNotices.Value));
            }
            RefreshList();
        }

        /// <summary>Fills the list newest first, at most MaximumNotices.</summary>
        private void RefreshList()
        {
            m_oList.BeginUpdate();
            m_oList.Items.Clear();
            if (m_oNoticeLogger != null)
            {
                // Without options every notice is shown, each with its time.
                int Shown = m_oOptions == null ? int.MaxValue : m_oOptions.MaximumNotices.Value;
                bool ShowTime = m_oOptions == null || m_oOptions.ShowTime.Value;
                // Walks from the newest notice back; with 5 notices and a maximum of 3, indices 4,
                // 3 and 2 are shown.
                for (int Index = m_oNoticeLogger.Notices.Count - 1; Index >= 0 && m_oList.Items.Count < Shown; Index--)
                {
                    NoticeLogger.Notice TheNotice = m_oNoticeLogger.Notices[Index];
                    // The G format gives the culture's short date and long time.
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
                // Going through the setters removes the handlers, so neither object calls into
                // this disposed control.
                NoticeLogger = null;
                Options = null;
            }
            base.Dispose(disposing);
        }
    }
}
