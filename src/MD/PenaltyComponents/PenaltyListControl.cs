/*
 * Builds headers, a scrolling panel of LED rows and an add column in code, and lays them all out
 * in UpdateLook. Each look property setter, every resize and each new row calls UpdateLook. Rows
 * are made as the list grows and are hidden, not removed, when it shrinks; only ResetRows rebuilds
 * them. Each row's StringHandler and TimeHandler are registered by index with a PenaltyListHandler
 * that gets the same controller. m_SelectedIndex, set when a row's LED gets the focus, is what the
 * buttons act on. Adding parses the typed length and calls the list's ExternalController; start
 * and stop go through the penalty's PenaltyTimeController.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MD.Common;
using MD.LED;
using MD.StringComponents;
using MD.TimeComponents;

namespace MD.PenaltyComponents
{
    /// <summary>
    /// A team's penalties on the control screen: under the headers one row per penalty (player number and time
    /// LEDs, editable by typing as their handlers allow); beside them, at AddPenaltyLocation, a player number box,
    /// a length box (the common lengths, or a typed one) and buttons to add a penalty and to start, stop or remove
    /// the selected one (the row last focused). On a focused row the start, stop, toggle and remove keys act on its
    /// penalty. Removing asks UserRemovingPenalty first; Cancel keeps the penalty.
    /// </summary>
    public class PenaltyListControl : UserControl
    {
        public enum AddPenaltyLocationEnum
        {
            Left,
            Right
        }

        public class UserRemovingPenaltyEventArgs : CancelEventArgs
        {
        }

        public delegate void UserRemovingPenaltyEventHandler(object sender, UserRemovingPenaltyEventArgs e);
        /// <summary>
        /// Raised before each removal by button or key; setting Cancel keeps the penalty.
        /// </summary>
        public event UserRemovingPenaltyEventHandler UserRemovingPenalty;
        /// <summary>Raised with the row LED as sender when it gets the focus.</summary>
        public delegate void LedEnterEventHandler(object sender, EventArgs e);
        public event LedEnterEventHandler LedEnter;
        public delegate void LedLeaveEventHandler(object sender, EventArgs e);
        public event LedLeaveEventHandler LedLeave;

        /// <summary>
        /// One display row: its two LEDs and the handlers that take typed input on them.
        /// </summary>
        private class Row
        {
            public LEDNumber PlayerNumberLED;
            public LEDTime PenaltyTimeLED;
            public StringHandler PlayerNumberHandler;
            public TimeHandler PenaltyTimeHandler;
        }

        /// <summary>
        /// Receives each row's handlers by index, and the same controller as this control.
        /// </summary>
        private readonly PenaltyListHandler m_oListHandler = new PenaltyListHandler();
        private readonly List<Row> m_oRows = new List<Row>();
        private readonly Label m_oPlayerNumberHeader = new Label { AutoSize = false };
        private readonly Label m_oPenaltyTimeHeader = new Label { AutoSize = false };
        private readonly Panel m_oRowsPanel = new Panel { AutoScroll = true };
        private readonly TextBox m_oPlayerNumberBox = new TextBox();
        private readonly ComboBox m_oLengthBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        private readonly Button m_oAddButton = new Button { Text = "+" };
        private readonly Button m_oRemoveButton = new Button { Text = "X" };
        private readonly Button m_oStartButton = new Button { Text = ">" };
        private readonly Button m_oStopButton = new Button { Text = "||" };
        private readonly ToolTip m_oToolTip = new ToolTip();
        private PenaltyList.ExternalController m_oPenaltyListController;
        private CommonPenaltyLengthOption m_oCommonPenaltyLengthOptions;
        /// <summary>
        /// Index of the row whose LED last got the focus; -1 until then. It is not reset when the
        /// list shrinks, so its uses check it against PenaltyCount.
        /// </summary>
        private int m_SelectedIndex = -1;

        private AddPenaltyLocationEnum m_lAddPenaltyLocation = AddPenaltyLocationEnum.Right;
        private Size m_ButtonSize = new Size(32, 32);
        private int m_ButtonSpacing = 3;
        private Font m_oHeaderFont;
        private int m_HeaderHeight = 19;
        private int m_HeaderMarginBottom = 3;
        private Color m_oHeaderTextColor = Color.Black;
        private Color m_oLedBackColor = Color.Black;
        private LEDTypeEnum m_lLedDigitType = LEDTypeEnum.Segments;
        private byte m_LedFontSize = 29;
        private int m_LedMargin = 4;
        private byte m_LedPaddingHoriz = 5;
        private byte m_LedPaddingVertical = 4;
        private int m_LedSpacing = 10;
        private string m_PenaltyName = "Penalty";
        private int m_PenaltySpacing;
        private Color m_oPenaltyTimeForeColor = Color.Orange;
        private string m_PenaltyTimeHeaderText = "TIME";
        private byte m_PenaltyTimePaddingSeparator = 5;
        private long[] m_aPenaltyTimeParts = { 99 };
        private Color m_oPenaltyTimeSeparatorColor = Color.Orange;
        private Color m_oPlayerNumberForeColor = Color.Orange;
        private string m_PlayerNumberHeaderText = "PLAYER";
        private long m_PlayerNumberMaxValue = 99;
        private int m_PlayerNumberPenaltyTimeSpacing = 2;
        private bool m_PlayerNumberVisible = true;
        private bool m_RemovePenaltyVisible = true;
        private int m_ScrollBarWidth = 17;
        private bool m_StartPenaltyVisible = true;
        private bool m_StopPenaltyVisible = true;
        private Keys m_lClearKey;
        private TimeHandler.TimeModeEnum m_lTimeMode = TimeHandler.TimeModeEnum.SecondsDecimals;
        private TimeHandler.TimeChangeUnitEnum m_lUpDownKeysIncrementDecrementUnit = TimeHandler.TimeChangeUnitEnum.Seconds;

        public PenaltyListControl()
        {
            // The header font starts as the control's font at construction.
            m_oHeaderFont = Font;
            Controls.AddRange(new Control[] { m_oPlayerNumberHeader, m_oPenaltyTimeHeader, m_oRowsPanel, m_oPlayerNumberBox, m_oLengthBox, m_oAddButton, m_oRemoveButton, m_oStartButton, m_oStopButton });
            m_oAddButton.Click += (sender, e) => AddPenalty();
            m_oRemoveButton.Click += (sender, e) => ActOnSelected(RemovePenalty);
            m_oStartButton.Click += (sender, e) => ActOnSelected(ThePenalty => ThePenalty.PenaltyTimeController.StartRunning());
            m_oStopButton.Click += (sender, e) => ActOnSelected(ThePenalty => ThePenalty.PenaltyTimeController.StopRunning());
            m_oPlayerNumberBox.KeyDown += InputBox_KeyDown;
            m_oLengthBox.KeyDown += InputBox_KeyDown;
            // Lays out the headers and the add column before any row exists.
            UpdateLook();
        }

        #region Properties

        /// <summary>
        /// Each setter through Set stores the value and redoes the whole layout.
        /// </summary>
        public AddPenaltyLocationEnum AddPenaltyLocation { get { return m_lAddPenaltyLocation; } set { Set(ref m_lAddPenaltyLocation, value); } }
        public Size ButtonSize { get { return m_ButtonSize; } set { Set(ref m_ButtonSize, value); } }
        public int ButtonSpacing { get { return m_ButtonSpacing; } set { Set(ref m_ButtonSpacing, value); } }
        public Font HeaderFont { get { return m_oHeaderFont; } set { Set(ref m_oHeaderFont, value); } }
        public int HeaderHeight { get { return m_HeaderHeight; } set { Set(ref m_HeaderHeight, value); } }
        public int HeaderMarginBottom { get { return m_HeaderMarginBottom; } set { Set(ref m_HeaderMarginBottom, value); } }
        public Color HeaderTextColor { get { return m_oHeaderTextColor; } set { Set(ref m_oHeaderTextColor, value); } }
        public string PlayerNumberHeaderText { get { return m_PlayerNumberHeaderText; } set { Set(ref m_PlayerNumberHeaderText, value); } }
        public string PenaltyTimeHeaderText { get { return m_PenaltyTimeHeaderText; } set { Set(ref m_PenaltyTimeHeaderText, value); } }
        /// <summary>The word for a penalty in the buttons' tips, e.g. "Exclusion".</summary>
        public string PenaltyName { get { return m_PenaltyName; } set { Set(ref m_PenaltyName, value); } }

        /// <summary>The look of the running-penalties indicator, kept as set: the control shows no indicator.</summary>
        public bool IndicatorVisible { get; set; }
        public long IndicatorCount { get; set; }
        public ShapeList.ShapeEnum IndicatorShape { get; set; }
        public Size IndicatorShapeSize { get; set; }
        public Color IndicatorForeColor { get; set; }
        public Color IndicatorBackColor { get; set; }
        public Padding IndicatorMargin { get; set; }
        public Padding IndicatorPadding { get; set; }
        public long IndicatorShapeSpacingPercent { get; set; }
        public Color IndicatorUnlitColor { get; set; }
        public long IndicatorCornerRadiusPercent { get; set; }

        public Color LedBackColor { get { return m_oLedBackColor; } set { Set(ref m_oLedBackColor, value); } }
        public LEDTypeEnum LedDigitType { get { return m_lLedDigitType; } set { Set(ref m_lLedDigitType, value); } }
        public byte LedFontSize { get { return m_LedFontSize; } set { Set(ref m_LedFontSize, value); } }
        /// <summary>Space between the rows and the add column.</summary>
        public int LedMargin { get { return m_LedMargin; } set { Set(ref m_LedMargin, value); } }
        public byte LedPaddingHoriz { get { return m_LedPaddingHoriz; } set { Set(ref m_LedPaddingHoriz, value); } }
        public byte LedPaddingVertical { get { return m_LedPaddingVertical; } set { Set(ref m_LedPaddingVertical, value); } }
        public int LedSpacing { get { return m_LedSpacing; } set { Set(ref m_LedSpacing, value); } }
        /// <summary>Space between rows.</summary>
        public int PenaltySpacing { get { return m_PenaltySpacing; } set { Set(ref m_PenaltySpacing, value); } }
        public Color PlayerNumberForeColor { get { return m_oPlayerNumberForeColor; } set { Set(ref m_oPlayerNumberForeColor, value); } }
        public long PlayerNumberMaxValue { get { return m_PlayerNumberMaxValue; } set { Set(ref m_PlayerNumberMaxValue, value); } }
        public int PlayerNumberPenaltyTimeSpacing { get { return m_PlayerNumberPenaltyTimeSpacing; } set { Set(ref m_PlayerNumberPenaltyTimeSpacing, value); } }
        public bool PlayerNumberVisible { get { return m_PlayerNumberVisible; } set { Set(ref m_PlayerNumberVisible, value); } }
        public Color PenaltyTimeForeColor { get { return m_oPenaltyTimeForeColor; } set { Set(ref m_oPenaltyTimeForeColor, value); } }
        public byte PenaltyTimePaddingSeparator { get { return m_PenaltyTimePaddingSeparator; } set { Set(ref m_PenaltyTimePaddingSeparator, value); } }
        public long[] PenaltyTimeParts { get { return m_aPenaltyTimeParts; } set { Set(ref m_aPenaltyTimeParts, value); } }
        public Color PenaltyTimeSeparatorColor { get { return m_oPenaltyTimeSeparatorColor; } set { Set(ref m_oPenaltyTimeSeparatorColor, value); } }
        /// <summary>Width kept free at the right of the rows for their scroll bar.</summary>
        public int ScrollBarWidth { get { return m_ScrollBarWidth; } set { Set(ref m_ScrollBarWidth, value); } }
        public bool StartPenaltyVisible { get { return m_StartPenaltyVisible; } set { Set(ref m_StartPenaltyVisible, value); } }
        public bool StopPenaltyVisible { get { return m_StopPenaltyVisible; } set { Set(ref m_StopPenaltyVisible, value); } }
        public bool RemovePenaltyVisible { get { return m_RemovePenaltyVisible; } set { Set(ref m_RemovePenaltyVisible, value); } }
        /// <summary>Kept as set: a row is edited by typing on its LEDs, there is no edit button.</summary>
        public bool EditPenaltyVisible { get; set; }

        /// <summary>The rows' time display and the unit of their plus/minus and arrow keys.</summary>
        public TimeHandler.TimeModeEnum TimeMode { get { return m_lTimeMode; } set { m_lTimeMode = value; ResetRows(); } }
        /// <summary>
        /// Like TimeMode, this rebuilds every row, since AddRow passes both values to each new
        /// TimeHandler's constructor.
        /// </summary>
        public TimeHandler.TimeChangeUnitEnum UpDownKeysIncrementDecrementUnit { get { return m_lUpDownKeysIncrementDecrementUnit; } set { m_lUpDownKeysIncrementDecrementUnit = value; ResetRows(); } }
        /// <summary>The largest length that can be typed for a new penalty (none when both are 0), and its decimals.</summary>
        public long TimeSelectMaxMinutes { get; set; }
        public decimal TimeSelectMaxSeconds { get; set; }
        public int TimeSelectSecondsDecimals { get; set; }

        /// <summary>The caption of the control's messages.</summary>
        public string ProgramName { get; set; }
        /// <summary>Kept as set for the screen's dialogs; the control opens none.</summary>
        public Icon Icon { get; set; }

        public Keys ClearKey
        {
            get { return m_lClearKey; }
            set
            {
                // Applied to the existing rows here; AddRow gives new rows the same key.
                m_lClearKey = value;
                foreach (Row TheRow in m_oRows)
                    TheRow.PlayerNumberHandler.ClearKey = TheRow.PenaltyTimeHandler.ClearKey = value;
            }
        }

        /// <summary>
        /// Acted on in Row_KeyDown while a row LED has the focus; Keys.None until set.
        /// </summary>
        public Keys StartRunningKey { get; set; }
        public Keys StopRunningKey { get; set; }
        public Keys ToggleRunningKey { get; set; }
        public Keys RemovePenaltyKey { get; set; }

        /// <summary>The lengths offered for a new penalty; the list follows the option.</summary>
        public CommonPenaltyLengthOption CommonPenaltyLengthOptions
        {
            get { return m_oCommonPenaltyLengthOptions; }
            set
            {
                // Unhooks the old option so its changes stop refilling the length box.
                if (m_oCommonPenaltyLengthOptions != null)
                    m_oCommonPenaltyLengthOptions.ValueChanged -= CommonPenaltyLengths_ValueChanged;
                m_oCommonPenaltyLengthOptions = value;
                if (m_oCommonPenaltyLengthOptions != null)
                    m_oCommonPenaltyLengthOptions.ValueChanged += CommonPenaltyLengths_ValueChanged;
                UpdateLengthBox();
            }
        }

        /// <summary>The list shown and changed; null shows nothing.</summary>
        public PenaltyList.ExternalController PenaltyListController
        {
            get { return m_oPenaltyListController; }
            set
            {
                if (m_oPenaltyListController != null)
                {
                    // Both events redraw rows through PenaltyList_Changed; unhooking stops the old
                    // list from driving this control.
                    m_oPenaltyListController.PenaltyList.ListChanged -= PenaltyList_Changed;
                    m_oPenaltyListController.PenaltyList.RunningChanged -= PenaltyList_Changed;
                }
                m_oPenaltyListController = value;
                m_oListHandler.PenaltyListController = value;
                if (m_oPenaltyListController != null)
                {
                    m_oPenaltyListController.PenaltyList.ListChanged += PenaltyList_Changed;
                    m_oPenaltyListController.PenaltyList.RunningChanged += PenaltyList_Changed;
                }
                // Brings the rows in line with the new list at once; with null, every row is
                // hidden.
                PenaltyList_Changed(null);
            }
        }

        /// <summary>
        /// Assigns and lays out again at once, even when the value is unchanged.
        /// </summary>
        private void Set<T>(ref T Field, T Value)
        {
            Field = Value;
            UpdateLook();
        }

        #endregion

        #region Rows

        /// <summary>
        /// No controller counts as an empty list.
        /// </summary>
        private int PenaltyCount => m_oPenaltyListController == null ? 0 : m_oPenaltyListController.Count;

        /// <summary>
        /// Also runs on RunningChanged and on direct calls; it adds missing rows and sets
        /// visibility, and nothing else.
        /// </summary>
        private void PenaltyList_Changed(PenaltyList sender)
        {
            // Rows are only added here. E.g. 3 rows and 1 penalty keep all 3, with rows 1 and 2
            // hidden and ready to reuse when the list grows again.
            while (m_oRows.Count < PenaltyCount)
                AddRow();
            for (int i = 0; i < m_oRows.Count; i++)
            {
                // The player LED also stays hidden while PlayerNumberVisible is off.
                m_oRows[i].PlayerNumberLED.Visible = m_PlayerNumberVisible && i < PenaltyCount;
                m_oRows[i].PenaltyTimeLED.Visible = i < PenaltyCount;
            }
        }

        private void AddRow()
        {
            // The handlers below capture this index. A row keeps it for its lifetime, since rows
            // are only appended or all rebuilt.
            int Index = m_oRows.Count;
            Row TheRow = new Row { PlayerNumberLED = new LEDNumber(), PenaltyTimeLED = new LEDTime(), PlayerNumberHandler = new StringHandler(), PenaltyTimeHandler = new TimeHandler(m_lTimeMode, m_lUpDownKeysIncrementDecrementUnit, TimeHandler.TimeChangeEntryModeEnum.MultiDigit) };
            TheRow.PlayerNumberHandler.ClearKey = TheRow.PenaltyTimeHandler.ClearKey = m_lClearKey;
            foreach (LEDBase TheLED in new LEDBase[] { TheRow.PlayerNumberLED, TheRow.PenaltyTimeLED })
            {
                // Focus on either LED selects the row for the buttons.
                TheLED.Enter += (sender, e) => { m_SelectedIndex = Index; LedEnter?.Invoke(sender, e); };
                TheLED.Leave += (sender, e) => LedLeave?.Invoke(sender, e);
                TheLED.KeyDown += (sender, e) => Row_KeyDown(Index, e);
                m_oRowsPanel.Controls.Add(TheLED);
            }
            TheRow.PlayerNumberHandler.AddLEDNumber(TheRow.PlayerNumberLED);
            TheRow.PenaltyTimeHandler.AddLEDTime(TheRow.PenaltyTimeLED);
            m_oRows.Add(TheRow);
            // Registers the row's handlers at the same index as the penalty the row shows.
            m_oListHandler[Index] = TheRow.PlayerNumberHandler;
            m_oListHandler.SetPenaltyTimeHandler(Index, TheRow.PenaltyTimeHandler);
            // Places the new row, and lays out every other row and the column again.
            UpdateLook();
        }

        /// <summary>Makes the rows anew, for a new time mode or key unit.</summary>
        private void ResetRows()
        {
            // Takes each row's handlers out of the list handler before disposing them and the
            // LEDs.
            for (int i = 0; i < m_oRows.Count; i++)
            {
                m_oListHandler[i] = null;
                m_oListHandler.SetPenaltyTimeHandler(i, null);
                m_oRows[i].PlayerNumberHandler.Dispose();
                m_oRows[i].PenaltyTimeHandler.Dispose();
                m_oRows[i].PlayerNumberLED.Dispose();
                m_oRows[i].PenaltyTimeLED.Dispose();
            }
            m_oRows.Clear();
            // Makes fresh rows for the current penalties, with the current time mode and unit.
            PenaltyList_Changed(null);
        }

        private void Row_KeyDown(int Index, KeyEventArgs e)
        {
            // Keys on a row past the list's end do nothing.
            if (Index >= PenaltyCount)
                return;
            PenaltyList.Penalty ThePenalty = m_oPenaltyListController[Index];
            // && binds tighter than ||. The start key, or the toggle key on an unstarted penalty,
            // starts it. Otherwise the stop key, or the toggle key on a started penalty, stops it.
            // A key that is both the start and the toggle key always starts.
            if (e.KeyCode == StartRunningKey || e.KeyCode == ToggleRunningKey && !ThePenalty.Started)
                ThePenalty.PenaltyTimeController.StartRunning();
            else if (e.KeyCode == StopRunningKey || e.KeyCode == ToggleRunningKey)
                ThePenalty.PenaltyTimeController.StopRunning();
            else if (e.KeyCode == RemovePenaltyKey)
                RemovePenalty(ThePenalty);
            else
                return;
            // Only keys used here are marked handled; others go on to the LED's own handling.
            e.Handled = true;
        }

        private void ActOnSelected(Action<PenaltyList.Penalty> Act)
        {
            // Nothing happens before any row was focused, or when the selected row's penalty is
            // gone.
            if (m_SelectedIndex < 0 || m_SelectedIndex >= PenaltyCount)
                return;
            Act(m_oPenaltyListController[m_SelectedIndex]);
            // After a removal the index may be past the end. Focus returns to the row only while
            // it still shows a penalty; e.g. removing the last of 2 at index 1 leaves the focus
            // where it is.
            if (m_SelectedIndex < PenaltyCount)
                m_oRows[m_SelectedIndex].PenaltyTimeLED.Focus();
        }

        /// <summary>Removes ThePenalty unless a UserRemovingPenalty handler cancels.</summary>
        private void RemovePenalty(PenaltyList.Penalty ThePenalty)
        {
            // Cancel starts false and stays so unless a handler sets it.
            UserRemovingPenaltyEventArgs e = new UserRemovingPenaltyEventArgs();
            UserRemovingPenalty?.Invoke(this, e);
            if (!e.Cancel)
                m_oPenaltyListController.RemovePenalty(ThePenalty);
        }

        #endregion

        #region Adding

        private void CommonPenaltyLengths_ValueChanged(OptionsModular.BaseOptionValue<List<CommonPenaltyLengthOptionListItem>> sender, List<CommonPenaltyLengthOptionListItem> NewValue)
        {
            UpdateLengthBox();
        }

        private void UpdateLengthBox()
        {
            m_oLengthBox.Items.Clear();
            if (m_oCommonPenaltyLengthOptions == null)
                return;
            foreach (CommonPenaltyLengthOptionListItem TheItem in m_oCommonPenaltyLengthOptions.Value)
            {
                TimeSpan Length = TheItem.PenaltyLength.Value;
                // In SecondsDecimals mode a length shows as seconds, e.g. 90 s as 90 and 12.5 s as
                // 12.5; otherwise as whole minutes and two-digit seconds, e.g. 90 s as 1:30.
                // ParseLength reads both forms back.
                m_oLengthBox.Items.Add(m_lTimeMode == TimeHandler.TimeModeEnum.SecondsDecimals ? ((decimal)Length.TotalSeconds).ToString(CultureInfo.InvariantCulture) : (int)Length.TotalMinutes + ":" + Length.Seconds.ToString("00"));
            }
            // The first common length is preselected, so a penalty can be added by typing only the
            // player number.
            if (m_oLengthBox.Items.Count > 0)
                m_oLengthBox.SelectedIndex = 0;
        }

        /// <summary>
        /// A length typed as seconds ("20", "12.5") or minutes:seconds ("2:00"), limited to the TimeSelect maximum and
        /// rounded to its decimals; null when the text is no length.
        /// </summary>
        private TimeSpan? ParseLength(string Text)
        {
            // Works on the trimmed text; e.g. " 2:05 " splits into "2" and "05".
            string[] asParts = Text.Trim().Split(':');
            decimal Minutes = 0, Seconds;
            // Rejects more than one colon, a minutes part that is not plain digits, or a seconds
            // part that is not a number with at most a decimal point. E.g. "1:2:3", "-5", "1.5:00"
            // and "" all give null.
            if (asParts.Length > 2 || asParts.Length == 2 && !decimal.TryParse(asParts[0], NumberStyles.None, CultureInfo.InvariantCulture, out Minutes) || !decimal.TryParse(asParts[asParts.Length - 1], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out Seconds))
                return null;
            // Seconds may pass 59: "1:75" is 135 s. Rounding is to even at midpoints, e.g. "12.56"
            // with 1 decimal gives 12.6, and "12.5" with 0 decimals gives 12.
            Seconds = Math.Round(Minutes * 60 + Seconds, TimeSelectSecondsDecimals);
            decimal Maximum = TimeSelectMaxMinutes * 60 + TimeSelectMaxSeconds;
            // E.g. a maximum of 0 min 99 s turns "2:00" (120 s) into 99 s; a maximum of 0 means no
            // limit.
            if (Maximum > 0 && Seconds > Maximum)
                Seconds = Maximum;
            // A length that is zero after rounding, e.g. "0", or "0.04" with 1 decimal, gives
            // null, so no empty penalty is added.
            return Seconds > 0 ? TimeSpan.FromTicks((long)(Seconds * TimeSpan.TicksPerSecond)) : null;
        }

        private void InputBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            AddPenalty();
            // SuppressKeyPress keeps the Enter from also reaching the box as a key press.
            e.Handled = e.SuppressKeyPress = true;
        }

        /// <summary>Adds a penalty for the typed player number with the chosen length, not started, and selects it.</summary>
        private void AddPenalty()
        {
            string PlayerNumber = m_oPlayerNumberBox.Text.Trim();
            TimeSpan? Length = ParseLength(m_oLengthBox.Text);
            if (m_oPenaltyListController == null)
                return;
            if (PlayerNumber == "" || Length == null)
            {
                // The player number is checked first; the focus goes to the box that is wrong.
                MessageBox.Show(PlayerNumber == "" ? "Type the player's number first." : "Choose or type the " + m_PenaltyName.ToLower() + "'s length in seconds or minutes:seconds.", ProgramName);
                (PlayerNumber == "" ? (Control)m_oPlayerNumberBox : m_oLengthBox).Focus();
                return;
            }
            m_oPenaltyListController.AddPenalty(PlayerNumber, Length.Value);
            // Only the player number is cleared; the length stays for the next penalty.
            m_oPlayerNumberBox.Text = "";
            m_SelectedIndex = PenaltyCount - 1;
            // Through ListChanged, PenaltyList_Changed has already made a row for the new last
            // index.
            m_oRows[m_SelectedIndex].PenaltyTimeLED.Focus();
        }

        #endregion

        #region Look and layout

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLook();
        }

        private void UpdateLook()
        {
            // The add column is two buttons wide, e.g. 2 × 32 + 3 = 67 with the defaults.
            int ColumnWidth = 2 * m_ButtonSize.Width + m_ButtonSpacing;
            // On the right, the column starts at the right edge minus its width, never below 0.
            int ColumnLeft = m_lAddPenaltyLocation == AddPenaltyLocationEnum.Left ? 0 : Math.Max(0, Width - ColumnWidth);
            int ListLeft = m_lAddPenaltyLocation == AddPenaltyLocationEnum.Left ? ColumnWidth + m_LedMargin : 0;
            int ListWidth = Math.Max(0, Width - ColumnWidth - m_LedMargin);
            int RowsWidth = Math.Max(0, ListWidth - m_ScrollBarWidth);
            // E.g. Width 390 with the defaults: list 390 − 67 − 4 = 319, rows 319 − 17 = 302,
            // player LED (302 − 2) × 2 / 5 = 120, time LED from 122 and 180 wide.
            int PlayerWidth = m_PlayerNumberVisible ? (RowsWidth - m_PlayerNumberPenaltyTimeSpacing) * 2 / 5 : 0;
            int TimeLeft = m_PlayerNumberVisible ? PlayerWidth + m_PlayerNumberPenaltyTimeSpacing : 0;
            int Top = m_HeaderHeight + m_HeaderMarginBottom;

            foreach (Label Header in new[] { m_oPlayerNumberHeader, m_oPenaltyTimeHeader })
            {
                Header.Font = m_oHeaderFont;
                Header.ForeColor = m_oHeaderTextColor;
            }
            m_oPlayerNumberHeader.Text = m_PlayerNumberHeaderText;
            m_oPlayerNumberHeader.Visible = m_PlayerNumberVisible;
            m_oPlayerNumberHeader.Bounds = new Rectangle(ListLeft, 0, PlayerWidth, m_HeaderHeight);
            m_oPenaltyTimeHeader.Text = m_PenaltyTimeHeaderText;
            // The time header runs to the list's right edge, over the scroll bar space, while the
            // time LEDs stop short of it.
            m_oPenaltyTimeHeader.Bounds = new Rectangle(ListLeft + TimeLeft, 0, Math.Max(0, ListWidth - TimeLeft), m_HeaderHeight);

            // The panel fills the height below the headers and scrolls the rows.
            m_oRowsPanel.Bounds = new Rectangle(ListLeft, Top, ListWidth, Math.Max(0, Height - Top));

            // E.g. font 29 and padding 4 give rows 37 high.
            int RowHeight = m_LedFontSize + 2 * m_LedPaddingVertical;
            for (int i = 0; i < m_oRows.Count; i++)
            {
                // Rows sit in panel coordinates. Adding the panel's scroll offset, zero or
                // negative, keeps them aligned when they are laid out while scrolled.
                int y = i * (RowHeight + m_PenaltySpacing) + m_oRowsPanel.AutoScrollPosition.Y;
                foreach (LEDBase TheLED in new LEDBase[] { m_oRows[i].PlayerNumberLED, m_oRows[i].PenaltyTimeLED })
                {
                    TheLED.BackColor = m_oLedBackColor;
                    TheLED.DigitType = m_lLedDigitType;
                    TheLED.FontSize = m_LedFontSize;
                    TheLED.PaddingHoriz = m_LedPaddingHoriz;
                    TheLED.PaddingVertical = m_LedPaddingVertical;
                    TheLED.Spacing = m_LedSpacing;
                }
                LEDNumber PlayerNumberLED = m_oRows[i].PlayerNumberLED;
                PlayerNumberLED.ForeColor = m_oPlayerNumberForeColor;
                PlayerNumberLED.MaxValue = m_PlayerNumberMaxValue;
                // Row LEDs are inside the panel, so x starts at 0 and not at ListLeft.
                PlayerNumberLED.Bounds = new Rectangle(0, y, PlayerWidth, RowHeight);
                LEDTime PenaltyTimeLED = m_oRows[i].PenaltyTimeLED;
                PenaltyTimeLED.ForeColor = m_oPenaltyTimeForeColor;
                PenaltyTimeLED.SeparatorColor = m_oPenaltyTimeSeparatorColor;
                PenaltyTimeLED.PaddingSeparator = m_PenaltyTimePaddingSeparator;
                PenaltyTimeLED.Parts = m_aPenaltyTimeParts;
                PenaltyTimeLED.Bounds = new Rectangle(TimeLeft, y, Math.Max(0, RowsWidth - TimeLeft), RowHeight);
            }

            // The number box, the length box and then the buttons, two per line, stack down the
            // add column.
            m_oPlayerNumberBox.Bounds = new Rectangle(ColumnLeft, 0, ColumnWidth, m_oPlayerNumberBox.Height);
            m_oLengthBox.Bounds = new Rectangle(ColumnLeft, m_oPlayerNumberBox.Bottom + m_ButtonSpacing, ColumnWidth, m_oLengthBox.Height);
            int ButtonsTop = m_oLengthBox.Bottom + m_ButtonSpacing;
            Button[] aButtons = { m_oAddButton, m_oRemoveButton, m_oStartButton, m_oStopButton };
            string[] asTips = { "Add " + m_PenaltyName, "Remove the selected " + m_PenaltyName, "Start the selected " + m_PenaltyName, "Stop the selected " + m_PenaltyName };
            for (int i = 0; i < aButtons.Length; i++)
            {
                // i % 2 picks the column and i / 2 the line: Add and Remove on the first line,
                // Start and Stop on the second. E.g. with the defaults Stop sits 35 right of and
                // 35 below Add.
                aButtons[i].Bounds = new Rectangle(new Point(ColumnLeft + i % 2 * (m_ButtonSize.Width + m_ButtonSpacing), ButtonsTop + i / 2 * (m_ButtonSize.Height + m_ButtonSpacing)), m_ButtonSize);
                m_oToolTip.SetToolTip(aButtons[i], asTips[i]);
            }
            // Hidden buttons keep their places, so the others do not move; the add button is
            // always shown.
            m_oRemoveButton.Visible = m_RemovePenaltyVisible;
            m_oStartButton.Visible = m_StartPenaltyVisible;
            m_oStopButton.Visible = m_StopPenaltyVisible;
            m_oToolTip.SetToolTip(m_oPlayerNumberBox, "Player number of a new " + m_PenaltyName);
            m_oToolTip.SetToolTip(m_oLengthBox, "Length of a new " + m_PenaltyName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting both to null unhooks this control from the list's and the option's
                // events.
                PenaltyListController = null;
                CommonPenaltyLengthOptions = null;
                m_oListHandler.Dispose();
                // The row LEDs are children of the panel and go with it in base.Dispose; their
                // handlers are not controls and are disposed here.
                foreach (Row TheRow in m_oRows)
                {
                    TheRow.PlayerNumberHandler.Dispose();
                    TheRow.PenaltyTimeHandler.Dispose();
                }
                m_oToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
