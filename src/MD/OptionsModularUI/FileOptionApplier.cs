using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Applies a file option's file to a control now and whenever the option changes: the apply callback gets
    /// the file's path, or "" when there is no such file.
    /// </summary>
    public class FileOptionApplier : IDisposable
    {
        public delegate void ApplyDelegate(FileOptionApplier sender, string TheUseFilePath);
        public delegate void LoadFailedEventHandler(string FileName, Exception TheException);
        /// <summary>
        /// Raised, for the notice log, when an option names a file that is missing or no picture.
        /// </summary>
        public static event LoadFailedEventHandler LoadFailed;

        /// <summary>The PictureBox property that shows the picture.</summary>
        public enum PictureBoxPropertyEnum
        {
            ImageLocation
        }

        private readonly FileOption m_oOption;
        private readonly ApplyDelegate m_oApply;

        public FileOptionApplier(FileOption TheOption, PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty) : this(TheOption, CreateApplyCallbackForPictureBox(ThePictureBox, TheProperty))
        {
        }

        public FileOptionApplier(FileOption TheOption, ApplyDelegate Apply)
        {
            m_oOption = TheOption;
            m_oApply = Apply;
            m_oOption.ValueChanged += Option_ValueChanged;
            Option_ValueChanged(m_oOption, m_oOption.Value);
        }

        /// <summary>Shows the file in ThePictureBox, loaded at once; a file that is no picture leaves the box empty.</summary>
        public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
        {
            return (sender, TheUseFilePath) =>
            {
                try
                {
                    if (TheUseFilePath != "")
                        using (Image.FromFile(TheUseFilePath))
                        {
                        }
                }
                catch (Exception ex)
                {
                    LoadFailed?.Invoke(TheUseFilePath, ex);
                    TheUseFilePath = "";
                }
                ThePictureBox.Image = null;
                ThePictureBox.WaitOnLoad = true;
                ThePictureBox.ImageLocation = TheUseFilePath;
            };
        }

        /// <summary>Shows the file as TheControl's BackgroundImage, read into memory; a file that is no picture shows none (LoadFailed).</summary>
        public static ApplyDelegate CreateApplyCallbackForBackgroundImage(Control TheControl)
        {
            return (sender, TheUseFilePath) =>
            {
                Image OldImage = TheControl.BackgroundImage;
                TheControl.BackgroundImage = null;
                OldImage?.Dispose();
                try
                {
                    if (TheUseFilePath != "")
                        using (Image ThePicture = Image.FromFile(TheUseFilePath))
                            TheControl.BackgroundImage = new Bitmap(ThePicture);
                }
                catch (Exception ex)
                {
                    LoadFailed?.Invoke(TheUseFilePath, ex);
                }
            };
        }

        private void Option_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            bool Exists = !string.IsNullOrEmpty(NewValue) && File.Exists(NewValue);
            if (!Exists && !string.IsNullOrEmpty(NewValue))
                LoadFailed?.Invoke(NewValue, new FileNotFoundException("The file does not exist.", NewValue));
            m_oApply(this, Exists ? NewValue : "");
        }

        public void Dispose()
        {
            m_oOption.ValueChanged -= Option_ValueChanged;
        }
    }
}
