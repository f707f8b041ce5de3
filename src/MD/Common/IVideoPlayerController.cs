namespace MD.Common
{
    /// <summary>
    /// What plays the videos for a VideoPlayerControl; queues are numbered as VideoPlayerControl lists them.
    /// </summary>
    public interface IVideoPlayerController
    {
        void Play(int QueueIndex);
        void Stop();
        void Next();
    }
}
