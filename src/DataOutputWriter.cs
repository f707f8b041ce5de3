using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MD.NumberComponents;
using MD.PenaltyComponents;
using MD.TimeComponents;

namespace Water_Polo_Scoreboard_Pro
{
    /// <summary>
    /// Writes the scoreboard's current values to the data output file, one "Name=Value" line each,
    /// whenever the written text would change, while DataOutput is enabled with a file chosen and
    /// the licence allows the feature. The scoreboard creates it.
    /// </summary>
    internal class DataOutputWriter
    {
        private readonly WaterPoloScoreboardPro m_oScoreboard;
        /// <summary>The file and text last written, so that only changes are written.</summary>
        private string m_LastPath;
        private string m_LastText;

        public DataOutputWriter(WaterPoloScoreboardPro TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            foreach (NumberSource TheSource in new[] { TheScoreboard.Team1ScoreFormatted, TheScoreboard.Team2ScoreFormatted, TheScoreboard.Team1TolFormatted, TheScoreboard.Team2TolFormatted, TheScoreboard.PeriodFormatted })
                TheSource.DataChanged += (sender, NewData) => WriteIfChanged();
            foreach (TimeSource TheSource in new[] { TheScoreboard.PeriodTime, TheScoreboard.ShotClockTimeFormatted })
                TheSource.DataChanged += (sender, NewData) => WriteIfChanged();
            foreach (PenaltyList ThePenalties in new[] { TheScoreboard.Team1PenaltiesController.PenaltyList, TheScoreboard.Team2PenaltiesController.PenaltyList })
            {
                ThePenalties.ListChanged += sender => WriteIfChanged();
                ThePenalties.PenaltyAdded += (sender, ThePenalty) =>
                {
                    ThePenalty.PenaltyTimeSource.DataChanged += (Source, NewData) => WriteIfChanged();
                    ThePenalty.PlayerNumberSource.DataChanged += (Source, NewData) => WriteIfChanged();
                };
            }
            TheScoreboard.OptionsChanged += sender => WriteIfChanged();
            WriteIfChanged();
        }

        /// <summary>
        /// The current values: team names, scores and timeouts, the period (its overtime text after
        /// the regular periods), period time (m:ss), shot clock (seconds, with tenths when shown)
        /// and each team's exclusions as "player m:ss" separated by ", ".
        /// </summary>
        public string FormatText()
        {
            ScoreboardOptions TheOptions = m_oScoreboard.Options;
            TimeSource TheShotClock = m_oScoreboard.ShotClockTimeFormatted;
            StringBuilder TheText = new StringBuilder();
            TheText.AppendLine("Team1Name=" + TheOptions.Team1.Name.Value);
            TheText.AppendLine("Team1Score=" + m_oScoreboard.Team1ScoreFormatted.Data);
            TheText.AppendLine("Team1Timeouts=" + m_oScoreboard.Team1TolFormatted.Data);
            TheText.AppendLine("Team1Exclusions=" + FormatPenalties(m_oScoreboard.Team1PenaltiesController));
            TheText.AppendLine("Team2Name=" + TheOptions.Team2.Name.Value);
            TheText.AppendLine("Team2Score=" + m_oScoreboard.Team2ScoreFormatted.Data);
            TheText.AppendLine("Team2Timeouts=" + m_oScoreboard.Team2TolFormatted.Data);
            TheText.AppendLine("Team2Exclusions=" + FormatPenalties(m_oScoreboard.Team2PenaltiesController));
            TheText.AppendLine("Period=" + (m_oScoreboard.PeriodFormatted.DisplayText ?? m_oScoreboard.PeriodFormatted.Data.ToString()));
            TheText.AppendLine("PeriodTime=" + UIHelper.FormatTimeAsMinutesAndSeconds(m_oScoreboard.PeriodTime.Data));
            TheText.AppendLine("ShotClock=" + UIHelper.FormatTimeAsSeconds(TheShotClock.Data) + (TheShotClock.ShowTenths ? "." + TheShotClock.Data.Milliseconds / 100 : ""));
            return TheText.ToString();
        }

        private static string FormatPenalties(PenaltyList.ExternalController ThePenalties)
        {
            List<string> TheItems = new List<string>();
            for (int Index = 0; Index < ThePenalties.Count; Index++)
                TheItems.Add(ThePenalties[Index].PlayerNumberSource.Data + " " + UIHelper.FormatTimeAsMinutesAndSeconds(ThePenalties[Index].PenaltyTimeSource.Data));
            return string.Join(", ", TheItems);
        }

        /// <summary>
        /// Writes when enabled, a file is chosen, the licence allows it (asked quietly) and the text
        /// or file differs from the last written. A file another program holds open is tried again
        /// on the next change.
        /// </summary>
        private void WriteIfChanged()
        {
            string ThePath = m_oScoreboard.Options.DataOutput.FilePath.Value;
            if (!m_oScoreboard.Options.DataOutput.Enabled.Value || string.IsNullOrEmpty(ThePath) || !m_oScoreboard.RegistrationFeatureLicensed(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.DataOutput))
                return;
            string TheText = FormatText();
            if (ThePath == m_LastPath && TheText == m_LastText)
                return;
            try
            {
                File.WriteAllText(ThePath, TheText);
            }
            catch (Exception TheException) when (TheException is IOException || TheException is UnauthorizedAccessException)
            {
                return;
            }
            m_LastPath = ThePath;
            m_LastText = TheText;
        }
    }
}
