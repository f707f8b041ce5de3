using System;
using System.Collections.Generic;
using MD.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// The notices the scoreboard's parts report while running (what went wrong), each with its
    /// time, oldest first; keeps at most the options' MaximumNotices.
    /// </summary>
    public class NoticeLogger
    {
        public class Notice
        {
            public Notice(DateTime Time, string Text)
            {
                this.Time = Time;
                this.Text = Text;
            }

            public DateTime Time { get; }
            public string Text { get; }
        }

        public delegate void NoticesChangedEventHandler(NoticeLogger sender);
        /// <summary>Raised after a notice is added or the log cleared.</summary>
        public event NoticesChangedEventHandler NoticesChanged;

        private readonly List<Notice> m_oNotices = new List<Notice>();
        private readonly NoticeLoggerOption m_oOptions;

        /// <summary>Options is read at each Add, so it may change later; null keeps every notice.</summary>
        public NoticeLogger(NoticeLoggerOption Options)
        {
            m_oOptions = Options;
        }

        /// <summary>The notices, oldest first.</summary>
        public IReadOnlyList<Notice> Notices => m_oNotices;

        /// <summary>Logs Text with the current time, dropping the oldest notices over the maximum.</summary>
        public void Add(string Text)
        {
            m_oNotices.Add(new Notice(DateTime.Now, Text));
            if (m_oOptions != null && m_oNotices.Count > m_oOptions.MaximumNotices.Value)
                m_oNotices.RemoveRange(0, m_oNotices.Count - Math.Max(m_oOptions.MaximumNotices.Value, 0));
            NoticesChanged?.Invoke(this);
        }

        public void Clear()
        {
            m_oNotices.Clear();
            NoticesChanged?.Invoke(this);
        }
    }
}
