using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Timing;

namespace MD.Options
{
    /// <summary>
    /// A label and a list to choose whether a clock counts up or down.
    /// </summary>
    public class ClockDirectionSelect : UserControl
    {
        public event EventHandler ClockDirectionSettingChanged;

        private Label m_oLabel = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private ComboBox m_oBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private long m_LabelWidth = 100;
        private long m_BoxWidth = 70;

        public ClockDirectionSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oBox });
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

        public long LabelWidth
        {
            get { return m_LabelWidth; }
            set { m_LabelWidth = value; PerformLayout(); }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oLabel.SetBounds(0, 0, (int)m_LabelWidth, Height);
            m_oBox.SetBounds((int)m_LabelWidth, 0, (int)m_BoxWidth, Height);
        }
    }
}
