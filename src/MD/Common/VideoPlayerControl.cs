using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.Common
{
    /// <summary>
    /// The control screen's video panel: the list of video queues, Play (the selected queue), Stop and Next,
    /// which go to VideoPlayerController, and a Configure link raising ConfigureClicked.
    /// </summary>
    public class VideoPlayerControl : UserControl
    {
        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);
        public event ConfigureClickedEventHandler ConfigureClicked;

        private VideoPlayerOption m_oVideoPlayerOptions;
        private readonly ListBox lstQueues = new ListBox { Bounds = new Rectangle(0, 0, 190, 125), IntegralHeight = false };
        private readonly Button btnPlay = new Button { Bounds = new Rectangle(196, 0, 79, 23), Text = "Play" };
        private readonly Button btnStop = new Button { Bounds = new Rectangle(196, 27, 79, 23), Text = "Stop" };
        private readonly Button btnNext = new Button { Bounds = new Rectangle(196, 54, 79, 23), Text = "Next" };
        private readonly LinkLabel lnkConfigure = new LinkLabel { Bounds = new Rectangle(196, 104, 79, 17), Text = "Configure..." };

        public VideoPlayerControl()
        {
            Size = new Size(275, 125);
            Controls.AddRange(new Control[] { lstQueues, btnPlay, btnStop, btnNext, lnkConfigure });
            btnPlay.Click += btnPlay_Click;
            lstQueues.DoubleClick += btnPlay_Click;
            btnStop.Click += (sender, e) => VideoPlayerController?.Stop();
            btnNext.Click += (sender, e) => VideoPlayerController?.Next();
            lnkConfigure.LinkClicked += (sender, e) => ConfigureClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Plays, stops and advances the videos; the buttons do nothing while it is not set.
        /// </summary>
        public IVideoPlayerController VideoPlayerController { get; set; }

        /// <summary>
        /// The queues to list; setting it reloads the list.
        /// </summary>
        public VideoPlayerOption VideoPlayerOptions
        {
            get { return m_oVideoPlayerOptions; }
            set { m_oVideoPlayerOptions = value; UpdateVideoQueues(); }
        }

        public Color LinkColor
        {
            get { return lnkConfigure.LinkColor; }
            set { lnkConfigure.LinkColor = value; }
        }

        public Color ActiveLinkColor
        {
            get { return lnkConfigure.ActiveLinkColor; }
            set { lnkConfigure.ActiveLinkColor = value; }
        }

        /// <summary>
        /// Reloads the queue list from VideoPlayerOptions: each queue's name, number of videos and play key,
        /// keeping the selection (the first queue when none was selected).
        /// </summary>
        public void UpdateVideoQueues()
        {
            int SelectedIndex = lstQueues.SelectedIndex;
            lstQueues.Items.Clear();
            if (m_oVideoPlayerOptions == null)
                return;
            foreach (VideoQueueOption TheQueue in m_oVideoPlayerOptions.Queues)
                lstQueues.Items.Add(TheQueue.Name.Value + " (" + TheQueue.Files.Count + (TheQueue.Files.Count == 1 ? " video)" : " videos)") +
                                    (TheQueue.KeyPlay.Value == Keys.None ? "" : " [" + TheQueue.KeyPlay.Value + "]"));
            lstQueues.SelectedIndex = Math.Max(SelectedIndex, 0);
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (VideoPlayerController != null && lstQueues.SelectedIndex >= 0)
                VideoPlayerController.Play(lstQueues.SelectedIndex);
        }
    }
}
