/*
 * Sets up the options form: the constructor attaches the dispose, closing, load and resize
 * handlers, creates the empty binding lists and state flags, and only then builds the controls
 * with InitializeComponent. Dispose releases the designer's component container before the base
 * form cleans up.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmOptions : System.Windows.Forms.Form
    {

        public frmOptions()
        {
            this.Disposed += new System.EventHandler(frmOptions_Disposed);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmOptions_FormClosing);
            Load += new System.EventHandler(frmOptions_Load);
            // Resize is attached before InitializeComponent, so sizing done there can already call
            // this handler.
            this.Resize += new System.EventHandler(frmOptions_Resize);
            // The lists are created before InitializeComponent so handlers it triggers find them
            // non-null.
            m_oKeyBindings = new MD.OptionsModularUI.KeyBindingList();
            m_oPictureBindings = new MD.OptionsModularUI.PictureBindingList();
            m_oCheckboxBindings = new MD.OptionsModularUI.CheckboxBindingList();
            m_oSoundBindings = new MD.OptionsModularUI.SoundBindingList();
            m_oStringBindings = new MD.OptionsModularUI.StringBindingList();
            m_oOtherBindings = new MD.OptionsModularUI.GenericBindingList<object>();
            m_TopLeftRightPicturesPrevEnabled = false;
            // Starts true; nothing shown here clears it.
            m_Loading = true;
            m_oOptionsSyncingFromMainScoreboard = new MD.Common.DisposableList();
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The component container is null when the designer added no components, hence the
                // check.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Sits in finally so the base form is disposed even if components.Dispose throws.
                base.Dispose(disposing);
            }
        }
    }
}
