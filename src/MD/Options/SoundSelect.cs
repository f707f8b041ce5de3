/*
 * Shows a chosen sound file and lets the user play it, pick another, clear it or go back to a
 * default. Every change to the file goes through the Sound setter. That setter turns null into
 * empty, ignores a value equal to the current one, refreshes the display with ShowSound and only
 * then raises SoundChanged. Setting DefaultSound refreshes the display but raises no event.
 * Playback runs through a PlaySound object, and its PlayFailed reports the error in a message box
 * titled with the label text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MD.Common;

namespace MD.Options
{
    /// <summary>
    /// A label over the name of the WAV file Sound, with buttons to play it, choose another, clear
    /// it, or go back to DefaultSound.
    /// </summary>
    public class SoundSelect : UserControl
    {
        public event EventHandler SoundChanged;

        private Label m_oLabel = new Label { AutoEllipsis = true };
        private Label m_oFileName = new Label { AutoEllipsis = true, BorderStyle = BorderStyle.Fixed3D, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private Button m_oPlay = new Button { Text = "Play" };
        private Button m_oChange = new Button { Text = "Change" };
        private Button m_oClear = new Button { Text = "Clear" };
        private Button m_oDefault = new Button { Text = "Default" };
        private ToolTip m_oToolTip = new ToolTip();
        private PlaySound m_oPlayer = new PlaySound();
        /// <summary>
        /// Both paths start empty and their setters never store null, so ShowSound can compare them
        /// with "" directly.
        /// </summary>
        private string m_Sound = "";
        private string m_DefaultSound = "";
        /// <summary>
        /// Pixel width of the file name box; the four buttons share whatever width is left.
        /// </summary>
        private long m_FileNameWidth = 100;

        public SoundSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oFileName, m_oPlay, m_oChange, m_oClear, m_oDefault });
            m_oPlay.Click += (sender, e) => m_oPlayer.Play(m_Sound);
            m_oPlayer.PlayFailed += (sender, FileName, TheException) =>
                MessageBox.Show(this, "The sound " + FileName + " cannot be played: " + TheException.Message, SoundLabel);
            m_oChange.Click += m_oChange_Click;
            m_oClear.Click += (sender, e) => Sound = "";
            // When the current sound already equals the default, the setter returns early, and
            // ShowSound keeps this button disabled in that case anyway.
            m_oDefault.Click += (sender, e) => Sound = m_DefaultSound;
            // With both paths empty at this point, Play, Clear and Default start disabled.
            ShowSound();
        }

        /// <summary>
        /// The sound file's path; empty for none.
        /// </summary>
        public string Sound
        {
            get { return m_Sound; }
            set
            {
                value = value ?? "";
                // An unchanged value returns before ShowSound, so SoundChanged fires only for real
                // changes.
                if (m_Sound == value)
                    return;
                m_Sound = value;
                ShowSound();
                SoundChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The file the default button goes back to; SoundBindingList sets it to the option's
        /// default.
        /// </summary>
        public string DefaultSound
        {
            get { return m_DefaultSound; }
            // This only re-evaluates whether the Default button is enabled; listeners of
            // SoundChanged are not told.
            set { m_DefaultSound = value ?? ""; ShowSound(); }
        }

        public string SoundLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public long FileNameWidth
        {
            get { return m_FileNameWidth; }
            set { m_FileNameWidth = value; PerformLayout(); }
        }

        public string ChangeButtonText
        {
            get { return m_oChange.Text; }
            set { m_oChange.Text = value; }
        }

        public string ClearButtonText
        {
            get { return m_oClear.Text; }
            set { m_oClear.Text = value; }
        }

        public string DefaultButtonText
        {
            get { return m_oDefault.Text; }
            set { m_oDefault.Text = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int Top = Font.Height + 2;
            int RowHeight = Math.Max(Height - Top, 1);
            // Example: Width 400 and FileNameWidth 100 give (400 - 100) / 4 - 4 = 71 pixels per
            // button, each followed by a 4-pixel gap. A narrow control never drops below 30 pixels
            // per button, so the buttons may then run past the right edge.
            int ButtonWidth = Math.Max((Width - (int)m_FileNameWidth) / 4 - 4, 30);
            m_oLabel.SetBounds(0, 0, Width, Top);
            m_oFileName.SetBounds(0, Top, (int)m_FileNameWidth, RowHeight);
            int Left = (int)m_FileNameWidth + 4;
            foreach (Button TheButton in new[] { m_oPlay, m_oChange, m_oClear, m_oDefault })
            {
                TheButton.SetBounds(Left, Top, ButtonWidth, RowHeight);
                Left += ButtonWidth + 4;
            }
        }

        private void ShowSound()
        {
            // Backslashes become forward slashes so either separator splits off the bare file
            // name; the full path stays available in the tooltip.
            m_oFileName.Text = Path.GetFileName(m_Sound.Replace('\\', '/'));
            m_oToolTip.SetToolTip(m_oFileName, m_Sound);
            m_oPlay.Enabled = m_Sound != "";
            m_oClear.Enabled = m_Sound != "";
            // Default is offered only when a default exists and differs from the current sound.
            m_oDefault.Enabled = m_DefaultSound != "" && m_Sound != m_DefaultSound;
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog TheDialog = new OpenFileDialog())
            {
                TheDialog.Filter = "Sounds (*.wav)|*.wav|All files|*.*";
                // The dialog opens on the current file; Cancel leaves Sound untouched.
                TheDialog.FileName = m_Sound;
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                    Sound = TheDialog.FileName;
            }
        }
    }
}
