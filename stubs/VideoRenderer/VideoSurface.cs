// A stand-in for a video renderer, which this machine lacks: it decodes and draws nothing. While a file
// "plays" it shows the file's name in big text on black, for a fixed PLAY_SECONDS, then raises PlayEnded;
// Stop ends it at once. It is hidden while nothing plays.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VideoRenderer
{
    /// <summary>
    /// Where a video plays: Play shows the file for PLAY_SECONDS and then raises PlayEnded; Stop ends it.
    /// </summary>
    public class VideoSurface : Control
    {
        public const int PLAY_SECONDS = 5;

        public delegate void PlayEndedEventHandler(VideoSurface sender);
        public event PlayEndedEventHandler PlayEnded;

        private readonly Timer m_oTimer = new Timer { Interval = PLAY_SECONDS * 1000 };
        private string m_FileName;

        public VideoSurface()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
            Visible = false;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            m_oTimer.Tick += (sender, e) =>
            {
                m_oTimer.Stop();
                PlayEnded?.Invoke(this);
            };
            Disposed += (sender, e) => m_oTimer.Dispose();
        }

        public void Play(string FileName)
        {
            m_FileName = FileName;
            m_oTimer.Stop();
            m_oTimer.Start();
            Visible = true;
            Invalidate();
        }

        public void Stop()
        {
            m_oTimer.Stop();
            Visible = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font NameFont = new Font("Arial", Math.Max(12, Height / 10), FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font NoteFont = new Font("Arial", Math.Max(10, Height / 30), GraphicsUnit.Pixel))
            using (StringFormat Centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                Rectangle Upper = new Rectangle(0, 0, Width, Height * 2 / 3);
                Rectangle Lower = new Rectangle(0, Height * 2 / 3, Width, Height / 3);
                e.Graphics.DrawString(Path.GetFileName(m_FileName ?? ""), NameFont, Brushes.White, Upper, Centered);
                e.Graphics.DrawString("Playing (video stand-in: " + PLAY_SECONDS + " seconds)", NoteFont, Brushes.Gray, Lower, Centered);
            }
        }
    }
}
