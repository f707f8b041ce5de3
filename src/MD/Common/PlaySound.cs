using System;
using System.Media;
using System.Reflection;

namespace MD.Common
{
    /// <summary>
    /// Plays a WAV file once or looping, one sound at a time. A file that cannot be played raises
    /// PlayFailed (for the notice log) and is otherwise ignored; so does any sound while the computer
    /// has no sound output.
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

        /// <summary>
        /// Whether the computer has a sound output, looked up once. Mono's player, given none, does not fail but keeps
        /// a processor busy until stopped; its device lookup (internal to Mono) tells, by falling back to its silent
        /// base device.
        /// </summary>
        public static bool HasSoundOutput => s_HasSoundOutput.Value;

        private static readonly Lazy<bool> s_HasSoundOutput = new Lazy<bool>(() =>
        {
            Type TheDeviceType = typeof(SoundPlayer).Assembly.GetType("Mono.Audio.AudioDevice");
            if (TheDeviceType == null)
                return true;
            object TheDevice = TheDeviceType.GetMethod("CreateDevice", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { null });
            (TheDevice as IDisposable)?.Dispose();
            return TheDevice.GetType() != TheDeviceType;
        });

        private bool Start(string FileName, bool Looping)
        {
            Stop();
            if (string.IsNullOrEmpty(FileName))
                return false;

            try
            {
                m_oPlayer.SoundLocation = FileName;
                m_oPlayer.Load();
                if (!HasSoundOutput)
                    throw new InvalidOperationException("There is no sound output.");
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
