namespace MD.Common
{
    /// <summary>
    /// How WaterPoloScoreboardPro.PromptToUpgradeOptions was reached.
    /// </summary>
    public class OptionsUpgradePrompt
    {
        public enum UpgradeModeEnum
        {
            UserChoseToUpgrade
        }
    }
}
