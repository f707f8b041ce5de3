namespace MD.Common
{
    /// <summary>
    /// Asks the user whether to import an earlier version's options; the options importer issue fills it.
    /// </summary>
    public class OptionsUpgradePrompt
    {
        public enum UpgradeModeEnum
        {
            UserChoseToUpgrade
        }
    }
}
