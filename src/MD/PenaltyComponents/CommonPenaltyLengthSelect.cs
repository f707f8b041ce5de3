/*
 * Shows a CommonPenaltyLengthOption's lengths in a list box and edits them with a TimeSelect2 box
 * and three buttons. Each button runs EditLengths, which copies the lengths, applies its edit,
 * sorts them and assigns a new list to the option. The option's ValueChanged redraws the list
 * through ShowLengths. Selecting a row copies its length into the box, and Change and Remove act
 * on that row. OnLayout puts the list in the left 45% and stacks the box and buttons beside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModular;

namespace MD.PenaltyComponents
{
    /// <summary>
    /// Edits the list of a CommonPenaltyLengthOption: the lengths in order, a time box that shows
    /// the selected one, and buttons to add the box's length, change the selected one to it, or
    /// remove the selected one.
    /// </summary>
    public class CommonPenaltyLengthSelect : UserControl
    {
        private ListBox m_oList = new ListBox { IntegralHeight = false };
        /// <summary>
        /// Starts limited to 99 seconds; the PenaltyLength properties below change the limits.
        /// </summary>
        private TimeSelect2 m_oLength = new TimeSelect2 { MaxMinutes = 0, MaxSeconds = 99 };
        private Button m_oAdd = new Button { Text = "Add" };
        private Button m_oChange = new Button { Text = "Change" };
        private Button m_oRemove = new Button { Text = "Remove" };
        private CommonPenaltyLengthOption m_oOptions;

        public CommonPenaltyLengthSelect()
        {
            Controls.AddRange(new Control[] { m_oList, m_oLength, m_oAdd, m_oChange, m_oRemove });
            m_oList.SelectedIndexChanged += m_oList_SelectedIndexChanged;
            m_oAdd.Click += (sender, e) => EditLengths(Lengths => Lengths.Add(m_oLength.Time));
            // Change and Remove are enabled only while a row is selected, so SelectedIndex is
            // valid in these two edits.
            m_oChange.Click += (sender, e) => EditLengths(Lengths => Lengths[m_oList.SelectedIndex] = m_oLength.Time);
            m_oRemove.Click += (sender, e) => EditLengths(Lengths => Lengths.RemoveAt(m_oList.SelectedIndex));
            // No option is set yet, so the list is empty and all three buttons start disabled.
            ShowLengths();
        }

        /// <summary>
        /// The option shown and edited; null for none.
        /// </summary>
        public CommonPenaltyLengthOption Options
        {
            get { return m_oOptions; }
            set
            {
                // Unhooks the old option so its later changes no longer redraw this control.
                if (m_oOptions != null)
                    m_oOptions.ValueChanged -= m_oOptions_ValueChanged;
                m_oOptions = value;
                if (m_oOptions != null)
                    m_oOptions.ValueChanged += m_oOptions_ValueChanged;
                ShowLengths();
            }
        }

        public long PenaltyLengthMaxMinutes
        {
            get { return m_oLength.MaxMinutes; }
            set { m_oLength.MaxMinutes = value; }
        }

        public decimal PenaltyLengthMaxSeconds
        {
            get { return m_oLength.MaxSeconds; }
            set { m_oLength.MaxSeconds = value; }
        }

        public int PenaltyLengthSecondsDecimals
        {
            get { return m_oLength.SecondsDecimals; }
            set { m_oLength.SecondsDecimals = value; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // E.g. Width 200: the list is 90 wide, and the column starts at 94 and is 106 wide.
            int ListWidth = Width * 45 / 100;
            int Left = ListWidth + 4;
            m_oList.SetBounds(0, 0, ListWidth, Height);
            m_oLength.SetBounds(Left, 0, Width - Left, 20);
            m_oAdd.SetBounds(Left, 24, Width - Left, 23);
            m_oChange.SetBounds(Left, 50, Width - Left, 23);
            m_oRemove.SetBounds(Left, 76, Width - Left, 23);
        }

        private void m_oOptions_ValueChanged(BaseOptionValue<List<CommonPenaltyLengthOptionListItem>> sender, List<CommonPenaltyLengthOptionListItem> NewValue)
        {
            ShowLengths();
        }

        private void ShowLengths()
        {
            m_oList.Items.Clear();
            if (m_oOptions != null)
                foreach (CommonPenaltyLengthOptionListItem TheItem in m_oOptions.Value)
                    m_oList.Items.Add(TheItem.PenaltyLength.Value.ToString(@"m\:ss"));
            m_oAdd.Enabled = m_oOptions != null;
            // After the clear nothing is selected, so this disables Change and Remove.
            m_oList_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void m_oList_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_oChange.Enabled = m_oList.SelectedIndex >= 0;
            m_oRemove.Enabled = m_oList.SelectedIndex >= 0;
            // Copies the selected length into the box, so Change without editing the box keeps the
            // same length.
            if (m_oList.SelectedIndex >= 0)
                m_oLength.Time = m_oOptions.Value[m_oList.SelectedIndex].PenaltyLength.Value;
        }

        /// <summary>
        /// Applies Edit to the lengths and gives the option the result as a new list, shortest
        /// first, with the box's length selected.
        /// </summary>
        private void EditLengths(Action<List<TimeSpan>> Edit)
        {
            // Works on a copy of plain TimeSpans; the option's items are replaced, not changed in
            // place.
            List<TimeSpan> Lengths = m_oOptions.Value.Select(TheItem => TheItem.PenaltyLength.Value).ToList();
            Edit(Lengths);
            // Sorted shortest first; equal lengths are all kept.
            Lengths.Sort();
            List<CommonPenaltyLengthOptionListItem> NewList = new List<CommonPenaltyLengthOptionListItem>();
            foreach (TimeSpan TheLength in Lengths)
            {
                CommonPenaltyLengthOptionListItem TheItem = new CommonPenaltyLengthOptionListItem();
                TheItem.PenaltyLength.Value = TheLength;
                NewList.Add(TheItem);
            }
            // The selection is set only after the option holds the new list, so a redraw caused by
            // the assignment cannot clear it.
            m_oOptions.Value = NewList;
            // Selects the first length equal to the box's. After Add or Change that is the new
            // length. After Remove it is -1 unless an equal length remains; e.g. removing 0:30
            // from 0:30, 0:30, 2:00 selects the other 0:30.
            m_oList.SelectedIndex = Lengths.IndexOf(m_oLength.Time);
        }
    }
}
