/*
 * Lets the user pick an LED digit type from AllowedDigitTypes and shows a sample 8 drawn in it.
 * The list holds one name per allowed type in the array's order, so a list index maps back through
 * the array to a type. DigitTypeSetting stores the choice and updates the list and the sample
 * through ShowSetting. It raises DigitTypeSettingChanged only on a real change, and choices made
 * in the list also pass through it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.LED;

namespace MD.Options
{
    /// <summary>
    /// A label over a list of the AllowedDigitTypes, beside a sample digit drawn in the chosen
    /// DigitTypeSetting.
    /// </summary>
    public class DigitTypeSelect : UserControl
    {
        public event EventHandler DigitTypeSettingChanged;

        /// <summary>
        /// Indexed by the type's enum number, so this order must follow LEDTypeEnum.
        /// </summary>
        private static readonly string[] s_aNames = { "Segments", "Thicker segments", "Font" };

        private Label m_oLabel = new Label { AutoEllipsis = true };
        private ComboBox m_oBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private LEDNumber m_oSample = new LEDNumber { MaxValue = 9, Text = "8", TabStop = false };
        /// <summary>
        /// By default every LEDTypeEnum value is allowed.
        /// </summary>
        private LEDTypeEnum[] m_aAllowedDigitTypes = (LEDTypeEnum[])Enum.GetValues(typeof(LEDTypeEnum));
        private LEDTypeEnum m_lDigitTypeSetting = LEDTypeEnum.Segments;
        private long m_BoxWidth = 120;
        private long m_DigitSize = 45;

        public DigitTypeSelect()
        {
            Controls.AddRange(new Control[] { m_oLabel, m_oBox, m_oSample });
            m_oBox.SelectedIndexChanged += (sender, e) =>
            {
                // The index is negative when the list is cleared or the setting is not allowed,
                // and that must not change the setting.
                if (m_oBox.SelectedIndex >= 0)
                    DigitTypeSetting = m_aAllowedDigitTypes[m_oBox.SelectedIndex];
            };
            ShowChoices();
        }

        public LEDTypeEnum[] AllowedDigitTypes
        {
            get { return m_aAllowedDigitTypes; }
            set { m_aAllowedDigitTypes = value; ShowChoices(); }
        }

        public LEDTypeEnum DigitTypeSetting
        {
            get { return m_lDigitTypeSetting; }
            set
            {
                if (m_lDigitTypeSetting == value)
                    return;
                // The field is set before ShowSetting, so the SelectedIndexChanged that
                // ShowSetting raises finds the value already equal and returns without raising the
                // event a second time.
                m_lDigitTypeSetting = value;
                ShowSetting();
                DigitTypeSettingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DigitTypeLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public long BoxWidth
        {
            get { return m_BoxWidth; }
            set { m_BoxWidth = value; PerformLayout(); }
        }

        /// <summary>
        /// The sample digit's height.
        /// </summary>
        public long DigitSize
        {
            get { return m_DigitSize; }
            set { m_DigitSize = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int Top = Font.Height + 2;
            m_oLabel.SetBounds(0, 0, (int)m_BoxWidth, Top);
            m_oBox.SetBounds(0, Top, (int)m_BoxWidth, m_oBox.Height);
            // The sample is two thirds as wide as it is high: the defaults give a 30 by 45 digit
            // at x 124.
            m_oSample.SetBounds((int)m_BoxWidth + 4, 0, (int)(m_DigitSize * 2 / 3), (int)m_DigitSize);
        }

        /// <summary>
        /// Fills the list with the allowed types and selects the setting (nothing when it is not
        /// allowed).
        /// </summary>
        private void ShowChoices()
        {
            m_oBox.Items.Clear();
            foreach (LEDTypeEnum TheType in m_aAllowedDigitTypes)
                m_oBox.Items.Add(s_aNames[(int)TheType]);
            ShowSetting();
        }

        private void ShowSetting()
        {
            // IndexOf gives -1 when the setting is not allowed, which leaves the list with no
            // selection while the sample still shows the setting.
            m_oBox.SelectedIndex = Array.IndexOf(m_aAllowedDigitTypes, m_lDigitTypeSetting);
            m_oSample.DigitType = m_lDigitTypeSetting;
        }
    }
}
