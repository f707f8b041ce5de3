using System;
using System.Drawing;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModularUI;

namespace MD.ScoreBanner
{
    /// <summary>
    /// Edits the score banner's colours: text and background of the team names, the scores, the
    /// period with its time, and the shot clock, each part a group of a heading and two colours.
    /// </summary>
    public class ColorSettings : UserControl
    {
        /// <summary>How the parts' groups are arranged.</summary>
        public enum MainLayoutEnum
        {
            /// <summary>The four groups side by side.</summary>
            FourColumns
        }

        private const int GROUP_WIDTH = 200;
        private const int GROUP_SPACING = 16;

        private readonly Label[] m_aHeadings = new Label[4];
        private readonly ColorSelect[] m_aForeColors = new ColorSelect[4];
        private readonly ColorSelect[] m_aBackColors = new ColorSelect[4];
        private readonly GenericBindingList<IDisposable> m_oBindings = new GenericBindingList<IDisposable>();
        private ScoreBannerConfig m_oConfig;
        private ScoreBannerOption m_oOptions;
        private MainLayoutEnum m_lMainLayout = MainLayoutEnum.FourColumns;

        public ColorSettings()
        {
            string[] Parts = { "TeamNames", "Scores", "Period", "ShotClock" };
            for (int i = 0; i < Parts.Length; i++)
            {
                m_aHeadings[i] = new Label { Font = new Font(Font, FontStyle.Bold), AutoSize = true };
                m_aForeColors[i] = new ColorSelect { Name = "cs" + Parts[i] + "ForeColor", ColorLabel = "Text", Size = new Size(GROUP_WIDTH, 44) };
                m_aBackColors[i] = new ColorSelect { Name = "cs" + Parts[i] + "BackColor", ColorLabel = "Background", Size = new Size(GROUP_WIDTH, 44) };
                Controls.AddRange(new Control[] { m_aHeadings[i], m_aForeColors[i], m_aBackColors[i] });
            }
            ArrangeGroups();
            Config = null;
            Options = null;
        }

        /// <summary>The names of the period and shot clock in the headings; null for the defaults.</summary>
        public ScoreBannerConfig Config
        {
            get { return m_oConfig; }
            set
            {
                m_oConfig = value;
                ScoreBannerConfig TheConfig = value ?? new ScoreBannerConfig();
                m_aHeadings[0].Text = "Team Names";
                m_aHeadings[1].Text = "Scores";
                m_aHeadings[2].Text = TheConfig.PeriodName + " and Time";
                m_aHeadings[3].Text = TheConfig.ShotClockName;
            }
        }

        public MainLayoutEnum MainLayout
        {
            get { return m_lMainLayout; }
            set
            {
                m_lMainLayout = value;
                ArrangeGroups();
            }
        }

        /// <summary>The options edited, bound anew on every set (even to the same options); null leaves the control disabled.</summary>
        public ScoreBannerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                m_oBindings.Dispose();
                Enabled = value != null;
                if (value == null)
                    return;
                m_oBindings.Add(value.TeamNamesForeColor, m_aForeColors[0]);
                m_oBindings.Add(value.TeamNamesBackColor, m_aBackColors[0]);
                m_oBindings.Add(value.ScoresForeColor, m_aForeColors[1]);
                m_oBindings.Add(value.ScoresBackColor, m_aBackColors[1]);
                m_oBindings.Add(value.PeriodForeColor, m_aForeColors[2]);
                m_oBindings.Add(value.PeriodBackColor, m_aBackColors[2]);
                m_oBindings.Add(value.ShotClockForeColor, m_aForeColors[3]);
                m_oBindings.Add(value.ShotClockBackColor, m_aBackColors[3]);
            }
        }

        /// <summary>The program whose banner this edits.</summary>
        public string ProgramName { get; set; }

        /// <summary>FourColumns: one column a group, heading over text colour over background colour.</summary>
        private void ArrangeGroups()
        {
            for (int i = 0; i < m_aHeadings.Length; i++)
            {
                int Left = i * (GROUP_WIDTH + GROUP_SPACING);
                m_aHeadings[i].Location = new Point(Left, 0);
                m_aForeColors[i].Location = new Point(Left, 24);
                m_aBackColors[i].Location = new Point(Left, 76);
            }
        }
    }
}
