namespace MD.OptionsModular
{
    /// <summary>
    /// The video player's options. Its keys belong to the scoreboard's KeyGroup.
    /// </summary>
    public class VideoPlayerOption : BaseOptionObject
    {
        private KeyGroup m_oKeyGroup;

        public VideoPlayerOption(KeyGroup TheKeyGroup)
        {
            m_oKeyGroup = TheKeyGroup;
        }
    }
}
