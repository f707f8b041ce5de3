using System;
using System.Media;

namespace MD.Common
{
    /// <summary>
    /// Plays a WAV file once or looping, one sound at a time. A file that cannot be played raises
    /// PlayFailed (for the notice log) and is otherwise ignored.
    /// </summary>
    public class PlaySound
    {
        public delegate void PlayFailedEventHandler(PlaySound sender, string FileName, Exception TheException);
        public event PlayFailedEventHandler PlayFailed;

        private SoundPlayer m_oPlayer = new SoundPlayer();

        /// <summary>
        /// Stops any sound playing and plays FileName once. False when nothing plays (an empty
        /// name or a failure).
        /// </summary>
        public bool Play(string FileName)
        {
            return Start(FileName, false);
        }

        /// <summary>
        /// As Play, but repeats the sound until Stop.
        /// </summary>
        public bool PlayLooping(string FileName)
        {
            return Start(FileName, true);
        }

        public void Stop()
        {
            m_oPlayer.Stop();
        }

        private bool Start(string FileName, bool Looping)
        {
            Stop();
            if (string.IsNullOrEmpty(FileName))
                return false;

            try
            {
                m_oPlayer.SoundLocation = FileName;
                m_oPlayer.Load();
                if (Looping)
                    m_oPlayer.PlayLooping();
                else
                    m_oPlayer.Play();
                return true;
            }
            catch (Exception ex)
            {
                PlayFailed?.Invoke(this, FileName, ex);
                return false;
            }
        }
    }
}
