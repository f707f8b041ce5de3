using System.Collections.Generic;
using System.Windows.Forms;

namespace MD.OptionsModular
{
    /// <summary>
    /// The video player's options: a fixed number of video queues, and the keys that stop the video
    /// and go to the next one. Its keys belong to the scoreboard's KeyGroup.
    /// </summary>
    public class VideoPlayerOption : BaseOptionObject
    {
        private VideoQueueOption[] m_oQueues;

        public VideoQueueOption Queue1;
        public VideoQueueOption Queue2;
        public VideoQueueOption Queue3;
        public VideoQueueOption Queue4;
        public KeyOption KeyStop;
        public KeyOption KeyNext;

        public VideoPlayerOption(KeyGroup TheKeyGroup)
        {
            Queue1 = new VideoQueueOption(1, TheKeyGroup);
            Queue2 = new VideoQueueOption(2, TheKeyGroup);
            Queue3 = new VideoQueueOption(3, TheKeyGroup);
            Queue4 = new VideoQueueOption(4, TheKeyGroup);
            KeyStop = new KeyOption(Keys.None, "Stop Video", TheKeyGroup);
            KeyNext = new KeyOption(Keys.None, "Next Video", TheKeyGroup);
            m_oQueues = new[] { Queue1, Queue2, Queue3, Queue4 };
        }

        /// <summary>
        /// The queues in order; a queue's index here is the one IVideoPlayerController.Play takes.
        /// </summary>
        public IReadOnlyList<VideoQueueOption> Queues
        {
            get { return m_oQueues; }
        }
    }
}
