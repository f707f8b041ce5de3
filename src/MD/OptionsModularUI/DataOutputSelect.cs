/*
 * Edits a DataOutputOption's Enabled flag with a check box and its FilePath with a text box or a
 * save dialog. Changes flow both ways: control events write the option, and the option's
 * ValueChanged calls ShowOptions to redraw from the option's current values. Setting Options moves
 * the ValueChanged subscriptions from the old option to the new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModular;

namespace MD.OptionsModularUI
{
    /// <summary>
    /// Edits a DataOutputOption: whether data output is on, and the file it writes. The check box
    /// follows the option, so a value forced back (refused licence) shows at once.
    /// </summary>
    public class DataOutputSelect : UserControl
    {
        private readonly CheckBox chkEnabled = new CheckBox { Name = "chkEnabled", Text = "Write the scoreboard's values to a file", AutoSize = true, Location = new Point(3, 3) };
        private readonly Label lblFile = new Label { Text = "File:", AutoSize = true, Location = new Point(3, 36) };
        private readonly TextBox txtFile = new TextBox { Name = "txtFile", Location = new Point(40, 33), Width = 320, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        private readonly Button btnBrowse = new Button { Text = "Browse...", Location = new Point(366, 31), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Label lblInfo = new Label { Text = "The file is rewritten each time a value changes, one \"Name=Value\" line per value: team names, scores, timeouts and exclusions, period, period time and shot clock.", Location = new Point(3, 66), Size = new Size(440, 45), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        private DataOutputOption m_oOptions;

        public DataOutputSelect()
        {
            // Fixed size for children at absolute Locations; the anchored text box, button and
            // info label stretch when the control is widened.
            Size = new Size(450, 120);
            Controls.AddRange(new Control[] { chkEnabled, lblFile, txtFile, btnBrowse, lblInfo });
            chkEnabled.CheckedChanged += chkEnabled_CheckedChanged;
            txtFile.TextChanged += txtFile_TextChanged;
            btnBrowse.Click += btnBrowse_Click;
            // At construction m_oOptions is null, so the control starts empty and disabled.
            ShowOptions();
        }

        /// <summary>The options edited; null leaves the control empty and disabled.</summary>
        public DataOutputOption Options
        {
            get { return m_oOptions; }
            set
            {
                // Unsubscribing first keeps a replaced option's later changes from redrawing this
                // control.
                if (m_oOptions != null)
                {
                    m_oOptions.Enabled.ValueChanged -= Option_ValueChanged;
                    m_oOptions.FilePath.ValueChanged -= Option_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.Enabled.ValueChanged += Option_ValueChanged;
                    m_oOptions.FilePath.ValueChanged += Option_ValueChanged;
                }
                ShowOptions();
            }
        }

        /// <summary>
        /// Shows the option's current values, not the value an event carries: a handler before this
        /// one may already have forced it back.
        /// </summary>
        private void ShowOptions()
        {
            // Disabling the UserControl also disables every child, so Browse cannot be clicked
            // without an option.
            Enabled = m_oOptions != null;
            // With no option the box shows unchecked.
            chkEnabled.Checked = m_oOptions != null && m_oOptions.Enabled.Value;
            string ThePath = m_oOptions == null ? "" : m_oOptions.FilePath.Value;
            // Assigning only on a difference means typing, which has already written the option,
            // does not write the text box back over itself.
            if (txtFile.Text != ThePath)
                txtFile.Text = ThePath;
        }

        /// <summary>
        /// Generic so one handler serves both the bool Enabled and the string FilePath events, T
        /// inferred per subscription.
        /// </summary>
        private void Option_ValueChanged<T>(BaseOptionValue<T> sender, T NewValue)
        {
            ShowOptions();
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Needed because ShowOptions can change Checked while m_oOptions is null, which raises
            // this handler.
            if (m_oOptions != null)
                m_oOptions.Enabled.Value = chkEnabled.Checked;
        }

        private void txtFile_TextChanged(object sender, EventArgs e)
        {
            if (m_oOptions != null)
                m_oOptions.FilePath.Value = txtFile.Text;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Opens at the current path, and picking an existing file gives no overwrite prompt,
            // as the output rewrites the file anyway.
            using (SaveFileDialog TheDialog = new SaveFileDialog { Title = "Data Output File", Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*", OverwritePrompt = false, FileName = txtFile.Text })
            {
                // The option is written rather than the text box; its ValueChanged then fills the
                // text box through ShowOptions.
                if (TheDialog.ShowDialog(this) == DialogResult.OK)
                    m_oOptions.FilePath.Value = TheDialog.FileName;
            }
        }
    }
}
