/*
 * Edits the screens of Options through a five-column row of controls for each group. Each row
 * keeps a refresh closure that copies its screen's values into its controls. A user action passes
 * through SwitchGroup or SetPlace, which change the screen from Options.GetScreen in place, and
 * then through Changed, which refreshes every row and raises ProfileScreenChanged. Options must be
 * set before any row, CheckScreensValid or UseCurrentStateForRestore is used, and RestoreState
 * goes back to the copy taken by the last UseCurrentStateForRestore, so that call comes first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MD.NetworkScoreboard
{
    /// <summary>
    /// The screens of Options, a row for each type group: switched on or off, placed by the size and position
    /// wizard or by coordinates, in a window, maximized or full screen. RestoreState puts them back as they were
    /// at UseCurrentStateForRestore.
    /// </summary>
    public class ProfileScreenSelector : UserControl
    {
        /// <summary>
        /// IsVisible is true just before the wizard window shows and false after it has closed,
        /// whatever the user chose.
        /// </summary>
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);
        /// <summary>
        /// Every handler shares the one Cancel passed by ref, so the group stays as it is if any of
        /// them leaves it true.
        /// </summary>
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);
        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);

        /// <summary>Raised as the wizard opens and closes (the options dialog hides meanwhile).</summary>
        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;
        /// <summary>Raised before the user switches a group on or off; Cancel leaves it.</summary>
        public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
        /// <summary>Raised after the user changed a screen.</summary>
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;
        /// <summary>Raised before the coordinates are asked; Cancel leaves the screen where it is.</summary>
        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;

        /// <summary>Add: a screen switched on; Edit: a screen switched off, sized or placed.</summary>
        public enum ProfileScreenChangeTypeEnum
        {
            Add,
            Edit
        }

        public class ProfileScreenChangedEventArgs : EventArgs
        {
            public ProfileScreenChangeTypeEnum ChangeType { get; set; }
        }

        public class PositionUsingCoordinatesSelectingEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }

        /// <summary>The window modes by index: IsMaximized is 1, IsFullScreen 2.</summary>
        private static readonly string[] s_WindowModes = { "In a Window", "Maximized", "Full Screen" };
        /// <summary>
        /// Five columns, so the five controls AddRange adds for a group fill exactly one row, in
        /// the order check box, window mode, wizard, coordinates, bounds.
        /// </summary>
        private readonly TableLayoutPanel m_oRows = new TableLayoutPanel { AutoSize = true, ColumnCount = 5 };
        private readonly LinkLabel m_oScreenSetupLink = new LinkLabel { Text = "Show the monitors' coordinates", AutoSize = true };
        /// <summary>
        /// One closure per row, in row order. Each reads its screen afresh through GetScreen, so it
        /// shows the current Value even after a new list has been taken.
        /// </summary>
        private readonly List<Action> m_oRefreshRows = new List<Action>();
        private ProfileScreensOption m_oOptions;
        /// <summary>
        /// Set only by UseCurrentStateForRestore and read only by RestoreState.
        /// </summary>
        private ReplaceProfileScreenList m_oRestoreScreens;
        private bool m_ScreenSetupLinkVisible = true;
        /// <summary>
        /// True while RefreshRows runs. Setting SelectedIndex there raises SelectedIndexChanged,
        /// which would otherwise call SetPlace and raise ProfileScreenChanged when the user changed
        /// nothing.
        /// </summary>
        private bool m_Refreshing;

        public ProfileScreenSelector()
        {
            AutoSize = true;
            FlowLayoutPanel flpMain = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            flpMain.Controls.Add(new Label { AutoSize = true, Text = "The screens that open, and where. Apply or OK opens, closes and moves them." });
            flpMain.Controls.Add(m_oRows);
            flpMain.Controls.Add(m_oScreenSetupLink);
            Controls.Add(flpMain);
            // Numbers the monitors from 1 and marks the main one, giving the coordinates the
            // Coordinates dialog takes, such as "Monitor 2: 1920, 0  1280 x 1024".
            m_oScreenSetupLink.LinkClicked += (sender, e) => MessageBox.Show(FindForm(), string.Join(Environment.NewLine, Screen.AllScreens.Select((s, i) =>
                string.Format("Monitor {0}{1}: {2}, {3}  {4} x {5}", i + 1, s.Primary ? " (main)" : "", s.Bounds.X, s.Bounds.Y, s.Bounds.Width, s.Bounds.Height))),
                "Monitors", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Whether the link that lists the monitors and their coordinates shows.</summary>
        public bool ScreenSetupLinkVisible
        {
            get { return m_ScreenSetupLinkVisible; }
            set
            {
                m_ScreenSetupLinkVisible = value;
                m_oScreenSetupLink.Visible = value;
            }
        }

        /// <summary>The screens edited, a row for each of its groups; a new list taken by it shows at once.</summary>
        public ProfileScreensOption Options
        {
            get { return m_oOptions; }
            set
            {
                // Unhooks the old options so their later changes no longer refresh these rows.
                if (m_oOptions != null)
                    m_oOptions.ValueChanged -= Options_ValueChanged;
                m_oOptions = value;
                // value is dereferenced here and below, so it must not be null.
                m_oOptions.ValueChanged += Options_ValueChanged;
                // Rows and closures are rebuilt from scratch, so there is exactly one row for each
                // of the new Groups.
                m_oRows.Controls.Clear();
                m_oRefreshRows.Clear();
                foreach (ProfileScreenTypeGroup TheGroup in value.Groups)
                    AddRow(TheGroup);
                // Fills the new rows from the current screens.
                RefreshRows();
            }
        }

        private void Options_ValueChanged(MD.OptionsModular.BaseOptionValue<ReplaceProfileScreenList> sender, ReplaceProfileScreenList NewValue)
        {
            // Called when a new list is taken (through Replace or RestoreState), so the rows show
            // it.
            RefreshRows();
        }

        private void AddRow(ProfileScreenTypeGroup TheGroup)
        {
            // AutoCheck is off, so a click does not tick the box itself: SwitchGroup decides, and
            // the refresh sets Checked. A required group's box is disabled, so it cannot be
            // switched off here.
            CheckBox chkEnabled = new CheckBox { Text = TheGroup.Name, AutoCheck = false, AutoSize = true, Anchor = AnchorStyles.Left, Enabled = !TheGroup.Required };
            ComboBox cboWindowMode = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
            cboWindowMode.Items.AddRange(s_WindowModes);
            Button btnWizard = new Button { Text = "Size && Position...", AutoSize = true };
            Button btnCoordinates = new Button { Text = "Coordinates...", AutoSize = true };
            Label lblBounds = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            m_oRows.Controls.AddRange(new Control[] { chkEnabled, cboWindowMode, btnWizard, btnCoordinates, lblBounds });
            m_oRefreshRows.Add(() =>
            {
                ReplaceProfileScreen TheScreen = m_oOptions.GetScreen(TheGroup);
                Rectangle b = TheScreen.CurrentBounds;
                chkEnabled.Checked = TheScreen.Enabled;
                // Full screen wins over maximized: when both are true the index is 2.
                cboWindowMode.SelectedIndex = TheScreen.IsFullScreen ? 2 : TheScreen.IsMaximized ? 1 : 0;
                // An empty rectangle shows the text instead of coordinates; bounds of 100, 50,
                // 960, 540 show as "100, 50  960 x 540".
                lblBounds.Text = b.IsEmpty ? "Where the window opens by itself" : string.Format("{0}, {1}  {2} x {3}", b.X, b.Y, b.Width, b.Height);
            });
            // Checked still holds the old state here, so its negation is the state asked for.
            chkEnabled.Click += (sender, e) => SwitchGroup(TheGroup, !chkEnabled.Checked);
            cboWindowMode.SelectedIndexChanged += (sender, e) =>
            {
                // Only the mode changes; the screen keeps its current bounds.
                if (!m_Refreshing)
                    SetPlace(TheGroup, m_oOptions.GetScreen(TheGroup).CurrentBounds, cboWindowMode.SelectedIndex);
            };
            btnWizard.Click += (sender, e) => RunSizePositionWizard(TheGroup);
            btnCoordinates.Click += (sender, e) => PositionUsingCoordinates(TheGroup);
        }

        private void RefreshRows()
        {
            m_Refreshing = true;
            m_oRefreshRows.ForEach(TheRefresh => TheRefresh());
            m_Refreshing = false;
        }

        private void Changed(ProfileScreenChangeTypeEnum ChangeType)
        {
            // Rows refresh first, so ProfileScreenChanged handlers find them up to date.
            RefreshRows();
            ProfileScreenChanged?.Invoke(this, new ProfileScreenChangedEventArgs { ChangeType = ChangeType });
        }

        private void SwitchGroup(ProfileScreenTypeGroup TheGroup, bool NewEnabled)
        {
            bool Cancel = false;
            ProfileScreenTypeGroupEnabledChanging?.Invoke(this, TheGroup, NewEnabled, ref Cancel);
            if (Cancel)
                return;
            // Changes the screen inside Value in place rather than taking a new list.
            m_oOptions.GetScreen(TheGroup).Enabled = NewEnabled;
            // Switching on counts as Add; switching off counts as Edit.
            Changed(NewEnabled ? ProfileScreenChangeTypeEnum.Add : ProfileScreenChangeTypeEnum.Edit);
        }

        /// <summary>Puts the group's screen at Bounds in WindowMode (an index of s_WindowModes).</summary>
        private void SetPlace(ProfileScreenTypeGroup TheGroup, Rectangle Bounds, int WindowMode)
        {
            ReplaceProfileScreen TheScreen = m_oOptions.GetScreen(TheGroup);
            TheScreen.CurrentBounds = Bounds;
            // Both flags come from the one index, so at most one ends up true, and index 0 clears
            // both.
            TheScreen.IsMaximized = WindowMode == 1;
            TheScreen.IsFullScreen = WindowMode == 2;
            Changed(ProfileScreenChangeTypeEnum.Edit);
        }

        /// <summary>The screen's bounds, or a window of 960 x 540 in the middle of the main monitor when it has none.</summary>
        private Rectangle GetBoundsOrDefault(ProfileScreenTypeGroup TheGroup)
        {
            Rectangle TheBounds = m_oOptions.GetScreen(TheGroup).CurrentBounds;
            if (!TheBounds.IsEmpty)
                return TheBounds;
            // A working area of 1920 x 1040 at 0, 0 gives 480, 250, 960, 540. In an area narrower
            // or lower than the window, Math.Max keeps it at the area's left or top edge.
            Rectangle Area = Screen.PrimaryScreen.WorkingArea;
            return new Rectangle(Area.X + Math.Max(0, Area.Width - 960) / 2, Area.Y + Math.Max(0, Area.Height - 540) / 2, 960, 540);
        }

        /// <summary>
        /// The wizard: the options dialog hides, and a window stands where the screen is to be; the user moves and sizes
        /// it, then keeps that place as a window, or maximized or full screen on that monitor.
        /// </summary>
        private void RunSizePositionWizard(ProfileScreenTypeGroup TheGroup)
        {
            // A choice's index is the window mode SetPlace takes: 0 a window, 1 maximized, 2 full
            // screen.
            string[] Choices = { "Here, in a Window", "Maximized on This Monitor", "Full Screen on This Monitor" };
            Rectangle NewBounds = Rectangle.Empty;
            // Stays -1 unless a choice button is clicked, so Cancel, Esc or the close box leave
            // the screen unchanged.
            int WindowMode = -1;
            // A manual start position opens the window exactly at the screen's bounds; TopMost
            // keeps it above the other screens while the user places it.
            using (Form frmWizard = new Form { Text = "Size and Position - " + TheGroup.Name, StartPosition = FormStartPosition.Manual, Bounds = GetBoundsOrDefault(TheGroup),
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, TopMost = true, BackColor = SystemColors.Info })
            {
                FlowLayoutPanel flpButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(6) };
                for (int i = 0; i < Choices.Length; i++)
                {
                    // A copy for each pass, so each button's closure keeps its own index rather
                    // than the loop variable.
                    int Mode = i;
                    Button btnChoice = new Button { Text = Choices[i], AutoSize = true };
                    btnChoice.Click += (sender, e) =>
                    {
                        // Read before Close, while the window stands where the user left it.
                        NewBounds = frmWizard.Bounds;
                        WindowMode = Mode;
                        frmWizard.Close();
                    };
                    flpButtons.Controls.Add(btnChoice);
                }
                // Its DialogResult closes the modal window, and CancelButton makes Esc do the
                // same.
                Button btnCancel = new Button { Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };
                flpButtons.Controls.Add(btnCancel);
                frmWizard.CancelButton = btnCancel;
                // Added before flpButtons, so the docked button strip is laid out first at the
                // bottom and the label fills the rest.
                frmWizard.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 14),
                    Text = "Move and size this window to where the " + TheGroup.Name + " is to be, then choose how it fills that place." });
                frmWizard.Controls.Add(flpButtons);
                // Lets the host hide the options dialog while the wizard stands in its place.
                SizePositionWizardVisibleChanged?.Invoke(this, true);
                frmWizard.ShowDialog();
                SizePositionWizardVisibleChanged?.Invoke(this, false);
            }
            // Applied after the window is disposed, from the values its choice button captured.
            if (WindowMode >= 0)
                SetPlace(TheGroup, NewBounds, WindowMode);
        }

        /// <summary>Unless PositionUsingCoordinatesSelecting cancels, asks for the window's left, top, width and height.</summary>
        private void PositionUsingCoordinates(ProfileScreenTypeGroup TheGroup)
        {
            PositionUsingCoordinatesSelectingEventArgs e = new PositionUsingCoordinatesSelectingEventArgs();
            PositionUsingCoordinatesSelecting?.Invoke(this, e);
            if (e.Cancel)
                return;
            // A screen without bounds starts from the centred 960 x 540 default.
            Rectangle b = GetBoundsOrDefault(TheGroup);
            string[] Names = { "Left:", "Top:", "Width:", "Height:" };
            int[] Values = { b.X, b.Y, b.Width, b.Height };
            NumericUpDown[] nudValues = new NumericUpDown[4];
            using (Form frmCoordinates = new Form { Text = "Coordinates - " + TheGroup.Name, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                TableLayoutPanel tlpValues = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
                for (int i = 0; i < 4; i++)
                {
                    // Left and top range from -32000 to 32000, width and height from 100 to 32000.
                    nudValues[i] = new NumericUpDown { Minimum = i < 2 ? -32000 : 100, Maximum = 32000 };
                    // A value under the minimum is raised to it, so a width of 50 shows as 100.
                    nudValues[i].Value = Math.Max(nudValues[i].Minimum, Values[i]);
                    tlpValues.Controls.Add(new Label { Text = Names[i], AutoSize = true, Anchor = AnchorStyles.Left });
                    tlpValues.Controls.Add(nudValues[i]);
                }
                Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                tlpValues.Controls.Add(btnOk);
                tlpValues.Controls.Add(btnCancel);
                frmCoordinates.Controls.Add(tlpValues);
                frmCoordinates.AcceptButton = btnOk;
                frmCoordinates.CancelButton = btnCancel;
                // Coordinates always give mode 0, a plain window, which clears maximized and full
                // screen.
                if (frmCoordinates.ShowDialog(FindForm()) == DialogResult.OK)
                    SetPlace(TheGroup, new Rectangle((int)nudValues[0].Value, (int)nudValues[1].Value, (int)nudValues[2].Value, (int)nudValues[3].Value), 0);
            }
        }

        /// <summary>Tells the user when a required group's screen is off, and then returns false.</summary>
        public bool CheckScreensValid(IWin32Window Owner)
        {
            // Stops at the first required group that is off, so the user sees one message at most.
            foreach (ProfileScreenTypeGroup TheGroup in m_oOptions.Groups)
            {
                if (TheGroup.Required && !m_oOptions.GetScreen(TheGroup).Enabled)
                {
                    MessageBox.Show(Owner, "The " + TheGroup.Name + " must be switched on.", "Screens", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Makes the screens as they are now the state RestoreState goes back to.</summary>
        public void UseCurrentStateForRestore()
        {
            // Taken from Value as it is now, for RestoreState.
            m_oRestoreScreens = m_oOptions.Value.Clone();
        }

        /// <summary>Puts the screens back as they were at the last UseCurrentStateForRestore.</summary>
        public void RestoreState()
        {
            // Takes a clone of the saved list as a new Value, so ValueChanged fires and the rows
            // show it.
            m_oOptions.Value = m_oRestoreScreens.Clone();
        }
    }
}
