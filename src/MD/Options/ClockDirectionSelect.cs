/*
 * Lets the user choose a TimeKeeper count direction from a fixed drop-down list beside a label.
 * The selected index is cast straight to and from the enum, and every index change, whether from
 * the user or from ClockDirectionSetting, raises ClockDirectionSettingChanged.
 */
using System;
using System.Windows.Forms;
using MD.Timing;

namespace MD.Options
{
    /// <summary>
    /// A label and a list to choose whether a clock counts up or down.
    /// </summary>
    public class ClockDirectionSelect : LabelBoxSelect<ComboBox>
    {
        public event EventHandler ClockDirectionSettingChanged;

        public ClockDirectionSelect() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 70)
        {
            // The index is read as the enum value, so this order must follow the enum's numbering.
            m_oBox.Items.AddRange(new object[] { "Up", "Down" });
            m_oBox.SelectedIndex = (int)TimeKeeper.CountDirectionEnum.Down;
            m_oBox.SelectedIndexChanged += (sender, e) => ClockDirectionSettingChanged?.Invoke(this, EventArgs.Empty);
        }

        public TimeKeeper.CountDirectionEnum ClockDirectionSetting
        {
            get { return (TimeKeeper.CountDirectionEnum)m_oBox.SelectedIndex; }
            set { m_oBox.SelectedIndex = (int)value; }
        }

        public string ClockDirectionLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }
    }
}
