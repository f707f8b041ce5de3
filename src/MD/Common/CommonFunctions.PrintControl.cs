/*
 * Prints a control by drawing it once into a bitmap; the page handler then places that bitmap at
 * the top left of the page margins, shrunk in proportion when larger, and the optional dialog
 * picks the printer first.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MD.Common
{
    public static partial class CommonFunctions
    {
        /// <summary>
        /// Prints TheControl as it looks on screen, scaled down to fit the page when larger; with
        /// ShowPrintDialog the user picks the printer first (and may cancel). A failure is shown to the user.
        /// </summary>
        public static void PrintControl(IWin32Window Owner, Control TheControl, bool ShowPrintDialog)
        {
            try
            {
                using (Bitmap TheImage = new Bitmap(TheControl.Width, TheControl.Height))
                using (PrintDocument TheDocument = new PrintDocument())
                {
                    // The picture is taken here, before printing starts, so the page shows the
                    // control as it looked at this call.
                    TheControl.DrawToBitmap(TheImage, new Rectangle(Point.Empty, TheControl.Size));
                    TheDocument.DocumentName = TheControl.Text;
                    TheDocument.PrintPage += (sender, e) =>
                    {
                        Rectangle Bounds = e.MarginBounds;
                        // Capped at 1, so a small control is never enlarged; e.g. a 1600x900
                        // control in 650x1000 margins gives 0.406, printing about 650x366.
                        float Scale = Math.Min(1f, Math.Min((float)Bounds.Width / TheImage.Width, (float)Bounds.Height / TheImage.Height));
                        e.Graphics.DrawImage(TheImage, Bounds.Left, Bounds.Top, TheImage.Width * Scale, TheImage.Height * Scale);
                    };
                    if (ShowPrintDialog)
                    {
                        using (PrintDialog TheDialog = new PrintDialog { Document = TheDocument, UseEXDialog = true })
                        {
                            // Cancelling returns within the using blocks, so the bitmap and
                            // document are still disposed and nothing prints.
                            if (TheDialog.ShowDialog(Owner) != DialogResult.OK)
                                return;
                        }
                    }
                    TheDocument.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Owner, "The page could not be printed: " + ex.Message, "Print", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
