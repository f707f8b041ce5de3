/*
 * Lays out a layout chooser, three check boxes and a font selector in fixed positions and binds
 * them to a ScoreBannerOption. Config only renames the check boxes from the period and shot clock
 * names. Options disposes the earlier bindings and makes new ones. The constructor sets both to
 * null, so the labels start with default names and the control stays disabled until options are
 * given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MD.OptionsModularUI;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits what the score banner shows and how: its layout, whether the period, period time and
    /// shot clock show, and its font.
    /// </summary>
    public class DisplaySettings : UserControl
    {
        private readonly Label lblLayout = new Label { Text = "Layout:", AutoSize = true, Location = new Point(3, 6) };
        private readonly ComboBox cboLayout = new ComboBox { Name = "cboLayout", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(60, 3), Width = 300 };
        private readonly CheckBox chkShowPeriod = new CheckBox { Name = "chkShowPeriod", AutoSize = true, Location = new Point(3, 38) };
        private readonly CheckBox chkShowPeriodTime = new CheckBox { Name = "chkShowPeriodTime", AutoSize = true, Location = new Point(3, 62) };
        private readonly CheckBox chkShowShotClock = new CheckBox { Name = "chkShowShotClock", AutoSize = true, Location = new Point(3, 86) };
        private readonly FontSelect fsFont = new FontSelect { Name = "fsFont", FontLabel = "Font", Location = new Point(3, 118), Size = new Size(360, 44) };
        /// <summary>
        /// Binds each of the three check boxes to its option, and is rebuilt on every Options set.
        /// </summary>
        private readonly CheckboxBindingList m_oCheckboxBindings = new CheckboxBindingList();
        /// <summary>
        /// Holds the one layout binding, which needs explicit read, write and event hooks because
        /// the combo box is bound by index.
        /// </summary>
        private readonly GenericBindingList<IDisposable> m_oLayoutBinding = new GenericBindingList<IDisposable>();
        private ScoreBannerConfig m_oConfig;
        private ScoreBannerOption m_oOptions;

        public DisplaySettings()
        {
            // Item order matters: the layout binding casts SelectedIndex straight to LayoutEnum,
            // so item i stands for the enum value numbered i.
            cboLayout.Items.AddRange(new object[] { "Team names and scores in one row", "One row a team" });
            Controls.AddRange(new Control[] { lblLayout, cboLayout, chkShowPeriod, chkShowPeriodTime, chkShowShotClock, fsFont });
            Config = null;
            Options = null;
        }

        /// <summary>The names of the period and shot clock on the check boxes; null for the defaults.</summary>
        public ScoreBannerConfig Config
        {
            get { return m_oConfig; }
            set
            {
                m_oConfig = value;
                // A fresh default config supplies the names when none is set, while the getter
                // still returns null.
                ScoreBannerConfig TheConfig = value ?? new ScoreBannerConfig();
                chkShowPeriod.Text = "Show " + TheConfig.PeriodName;
                chkShowPeriodTime.Text = "Show " + TheConfig.PeriodName + " Time";
                chkShowShotClock.Text = "Show " + TheConfig.ShotClockName;
            }
        }

        /// <summary>The options edited, bound anew on every set (even to the same options); null leaves the control disabled.</summary>
        public ScoreBannerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                // The bindings made for the previous options are disposed before any new ones are
                // made.
                m_oCheckboxBindings.Dispose();
                m_oLayoutBinding.Dispose();
                Enabled = value != null;
                // Runs before the early return, so clearing the options also gives the font
                // selector null.
                fsFont.Options = value?.Font;
                if (value == null)
                    return;
                m_oCheckboxBindings.Add(value.ShowPeriod, chkShowPeriod);
                m_oCheckboxBindings.Add(value.ShowPeriodTime, chkShowPeriodTime);
                m_oCheckboxBindings.Add(value.ShowShotClock, chkShowShotClock);
                // Reads the combo box's SelectedIndex cast to LayoutEnum, writes an enum back as
                // an index, and passes lambdas that subscribe and unsubscribe a handler on
                // SelectedIndexChanged.
                m_oLayoutBinding.Add(value.Layout, () => (ScoreBannerOption.LayoutEnum)cboLayout.SelectedIndex, NewValue => cboLayout.SelectedIndex = (int)NewValue,
                    Handler => cboLayout.SelectedIndexChanged += Handler, Handler => cboLayout.SelectedIndexChanged -= Handler);
            }
        }

        /// <summary>The program whose banner this edits.</summary>
        public string ProgramName { get; set; }
    }
}
