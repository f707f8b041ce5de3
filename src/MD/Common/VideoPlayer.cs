using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MD.OptionsModular;
using VideoRenderer;

namespace MD.Common
{
    /// <summary>
    /// Plays the video queues of a VideoPlayerOption on a VideoSurface: a queue's videos in order, each
    /// going to the next when it ends or on Next, the queue ending after its last video. Nothing plays
    /// while Enabled is off, and turning it off stops the video.
    /// </summary>
    public class VideoPlayer : IVideoPlayerController
    {
        private VideoPlayerOption m_oOptions;
        private BooleanOption m_oEnabled;
        private List<string> m_oPlayingFiles;
        private int m_PlayingIndex;
        private VideoSurface m_oSurface;

        public VideoPlayer(VideoPlayerOption TheOptions, BooleanOption Enabled)
        {
            m_oOptions = TheOptions;
            m_oEnabled = Enabled;
            m_oEnabled.ValueChanged += (sender, NewValue) => { if (!NewValue) Stop(); };
        }

        /// <summary>The file playing, null when none plays.</summary>
        public string PlayingFile
        {
            get { return m_oPlayingFiles == null ? null : m_oPlayingFiles[m_PlayingIndex]; }
        }

        /// <summary>
        /// Plays the queue's videos from the first, as the queue holds them now; an empty queue stops.
        /// </summary>
        public void Play(int QueueIndex)
        {
            if (!m_oEnabled.Value)
                return;
            m_oPlayingFiles = new List<string>(m_oOptions.Queues[QueueIndex].Files);
            m_PlayingIndex = -1;
            Next();
        }

        public void Stop()
        {
            if (m_oPlayingFiles == null)
                return;
            m_oPlayingFiles = null;
            OnPlayingChanged();
        }

        /// <summary>Goes to the queue's next video; after the last one the queue ends. Does nothing when none plays.</summary>
        public void Next()
        {
            if (m_oPlayingFiles == null)
                return;
            m_PlayingIndex += 1;
            if (m_PlayingIndex >= m_oPlayingFiles.Count)
                m_oPlayingFiles = null;
            OnPlayingChanged();
        }

        private void OnPlayingChanged()
        {
            string TheFile = PlayingFile;
            if (TheFile == null)
                m_oSurface?.Stop();
            else
                m_oSurface?.Play(TheFile);
        }

        /// <summary>
        /// The actions of the video keys: each queue's play key, and the stop and next keys.
        /// </summary>
        public Dictionary<KeyOption, Action> KeyActions
        {
            get
            {
                Dictionary<KeyOption, Action> Actions = new Dictionary<KeyOption, Action> { { m_oOptions.KeyStop, Stop }, { m_oOptions.KeyNext, Next } };
                for (int Index = 0; Index < m_oOptions.Queues.Count; Index++)
                {
                    int QueueIndex = Index;
                    Actions.Add(m_oOptions.Queues[Index].KeyPlay, () => Play(QueueIndex));
                }
                return Actions;
            }
        }

        /// <summary>
        /// Puts the video surface over Container's contents, filling it; the videos play there from
        /// then on (replacing the surface shown before) until the surface is disposed with Container.
        /// </summary>
        public void ShowOn(Control Container)
        {
            VideoSurface TheSurface = new VideoSurface { Dock = DockStyle.Fill };
            Container.Controls.Add(TheSurface);
            TheSurface.BringToFront();
            TheSurface.PlayEnded += sender => { if (sender == m_oSurface) Next(); };
            TheSurface.Disposed += (sender, e) => { if (sender == m_oSurface) m_oSurface = null; };
            m_oSurface?.Stop();
            m_oSurface = TheSurface;
            if (PlayingFile != null)
                TheSurface.Play(PlayingFile);
        }
    }
}
