using System;
using System.Windows.Forms;
using System.Drawing;
using MD.Options;
using MD.NetworkScoreboard;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Water_Polo_Scoreboard_Pro
{
	//=============================================================================
	/// <summary>
	/// <para>Water Polo Scoreboard Pro V2 Upgrade utility.</para>
	/// </summary>
	/// ==========================================================================
	internal class OptionsUpgraderWaterPoloProV2 : IOptionsUpgrader
	{

		//===========================================================================
		#region V2 Scoreboard Key Definitions
		//===========================================================================

		// Original key constants
		private const string cKStartStopClock = "StartStopClock";
		private const string cKResetClock = "ResetClock";
		private const string cKResetShotClock1 = "ResetShotClock";
		private const string cKResetShotClock2 = "ResetShotClock2";
		private const string cKStartStopShotClock = "StartStopShotClock";
		private const string cKSGameClockSwitch = "GameClockSwitch";
		const string cKBuzzer = "Buzzer";

		// archive keys
		private const string cKClearValue = "ClearValue";
		private const string cKHomeScorePlus1 = "HomeScorePlus1";
		private const string cKHomeTOLMinus1 = "HomeTOLMinus1";
		private const string cKVisitorScorePlus1 = "VisitorScorePlus1";
		private const string cKVisitorTOLMinus1 = "VisitorTOLMinus1";
		private const string cKPeriodPlus1 = "PeriodPlus1";
		private const string cKNewGame = "NewGame";
		private const string cKTimeOut = "TimeOut";
		private const string cKTimeOut2 = "TimeOut2";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Color Settings
		//===========================================================================

		private const string cCFormBackground = "FormBackground";
		private const string cCNumberBackground = "NumberBackground";
		private const string cCShotClock = "ShotClock";
		private const string cCPeriod = "Period";
		private const string cCScores = "Scores";
		private const string cCText = "Text";
		private const string cCPeriodTime = "PeriodTime";
		private const string cCSelectedElement = "SelectedElement";
		private const string cTSelectedThickness = "SelectedThicknes";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Text Settings
		//===========================================================================

		private const string cTTeamNameHome = "TeamNameHome";
		private const string cTTeamNameVisitor = "TeamNameVisitor";
		private const string cTTitle = "Title";
		private const string cTPeriodHalf = "PeriodHalf";
		private const string cTShotClock = "ShotClock";
		private const string cTTOL = "TOL";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Text Configuration Settings
		//===========================================================================

		private const string cTDPeriodHalf = "Period";
		private const string cTDShotClock = "Shot Clock";
		private const string cTDTOL = "T.O.L.";
		private const string cTShowControlScreen = "ShowControlScreen";
		private const string cTShowShotClockScreen = "ShowShotClockScreen";
		private const string cTPeriodLength = "PeriodLength";
		private const string cTShotClockLength1 = "ShotClockLength";
		private const string cTShotClockLength2 = "ShotClockLength2";
		private const string cTTOLsPerGame = "TOLsPerGame";
		private const string cTStopPeriodClockUponShotClockExpire = "StopPeriodClockUponShotClockExpire";
		private const string cTTimeOutLength = "TimeOutLength";
		private const string cTTimeOut2Length = "TimeOut2Length";
		private const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
		private const string cTSaveWindowState = "SaveWindowState";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Picture Settings
		//===========================================================================

		private const string cPTeamLogoHome = "TeamLogoHome";
		private const string cPTeamLogoVisitor = "TeamLogoVisitor";
		private const string cPScoreboard = "ScoreboardPicture";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Sound Settings
		//===========================================================================

		const string cSBuzzer = "Buzzer";
		private const string cSEndOfPeriod = "EndOfPeriod";
		private const string cSShotClockExpiration = "ShotClockExpiration";
		private MD.Common.PlaySound psEndOfTimeOutHorn = new MD.Common.PlaySound();
		private const string cSEndOfTimeOut = "EndOfTimeOut";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Digit Type Settings
		//===========================================================================

		private const string cDDigitType = "DigitType";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Clock Direction Settings
		//===========================================================================

		private const string cDClockDirection = "ClockDirection";

		#endregion

		//===========================================================================
		#region V2 Scoreboard Other Constants
		//===========================================================================

		private const string cProgramName = "Water Polo Scoreboard Pro";

		//===========================================================================
		/// <summary>
		/// <para>Returns the name of the program that the upgrader can upgrade from.</para>
		/// </summary>
		//===========================================================================
		public string PreviousVersionProgramName
		{
			get { return "Water Polo Scoreboard Pro v2"; }
		}

		#endregion

		//===========================================================================
		/// <summary>
		/// <para>Constructor for scoreboard version 2 upgrader.</para>
		/// </summary>
		//===========================================================================
		public OptionsUpgraderWaterPoloProV2()
		{
		}

		//===========================================================================
		/// <summary>
		/// <para>Returns True if there are previous version options that can be upgraded from.</para>
		/// </summary>
		//===========================================================================
		public bool CanUpgradeFromPreviousVersion()
		{
			// Check for version 2 options saved in the windows registry
			try
			{
				// The VB SaveSetting area under HKCU is where V2 kept its settings; the key only
				// has to exist, and its contents are not checked here.
				Microsoft.Win32.RegistryKey RegKey = My.MyProject.Computer.Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\" + cProgramName);
				if (RegKey != null)
				{
					RegKey.Close();
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		//===========================================================================
		/// <summary>
		/// <para>Inserts options from previous versions into the specified v3 scoreboard.</para>
		/// </summary>
		//===========================================================================
		public void InsertPreviousVersionOptions(ScoreboardOptions V3Options, WaterPoloScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			if (V3Options == null) return;
			// Without a V2 registry key there is nothing to import, so V3Options is left
			// untouched.
			if (!CanUpgradeFromPreviousVersion()) return;

			InsertV2ScoreboardOptions(V3Options, V3Scoreboard, owner);
		}

		//===========================================================================
		/// <summary>
		/// <para>Inserts options that where saved via Water Polo Pro V2.6+ into the
		/// specified scoreboard.</para>
		/// </summary>
		//===========================================================================
		private void InsertV2ScoreboardOptions(ScoreboardOptions V3Options, WaterPoloScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			// Repeated here because this private method can be reached without going through
			// InsertPreviousVersionOptions.
			if (V3Options == null) return;

			// Registry values are read once, into this store, and every lookup below draws from
			// it.
			OptionStore V2Options = GetV2ScoreboardOptions();

			//--------------------------------------------------------
			// Load key settings from the registry
			//--------------------------------------------------------

			ScoreboardOptions V3 = V3Options;

			// Convert old keys to V3 format - not need to convert keys that hadn't changed name
			InsertKey(V3.KeyPeriodClockStart, V2Options[cKStartStopClock]);
			// Keys.None is still passed through InsertKey so the option is actively cleared; each
			// call can also strip its key from an earlier option, so the order of these calls
			// decides which option keeps a shared key.
			InsertKey(V3.KeyPeriodClockStop, Keys.None);
			InsertKey(V3.KeyPeriodClockReset, V2Options[cKResetClock]);
			InsertKey(V3.KeyAllClocksStart, Keys.None);
			InsertKey(V3.KeyAllClocksStop, Keys.None);
			InsertKey(V3.KeyAllPenaltiesStart, Keys.None);
			InsertKey(V3.KeyAllPenaltiesStop, Keys.None);
			InsertKey(V3.KeySinglePenaltyStart, Keys.None);
			InsertKey(V3.KeySinglePenaltyStop, Keys.None);
			InsertKey(V3.KeyRemovePenalty, Keys.None);
			InsertKey(V3.KeyTimeout1, V2Options[cKTimeOut]);
			InsertKey(V3.KeyTimeout2, V2Options[cKTimeOut2]);
			InsertKey(V3.KeyResetShotClock1, V2Options[cKResetShotClock1]);
			InsertKey(V3.KeyResetShotClock2, V2Options[cKResetShotClock2]);
			InsertKey(V3.KeyStartShotClock, V2Options[cKStartStopShotClock]);
			InsertKey(V3.KeyStopShotClock, Keys.None);
			InsertKey(V3.KeyShowGameClockTimeOfDay, V2Options[cKSGameClockSwitch]);
			InsertKey(V3.KeyPeriodPlus1, V2Options[cKPeriodPlus1]);
			InsertKey(V3.KeyPeriodMinus1, Keys.None);
			InsertKey(V3.KeyClearValue, V2Options[cKClearValue]);
			InsertKey(V3.KeyNewGame, V2Options[cKNewGame]);
			InsertKey(V3.KeyBuzzerSound, V2Options[cKBuzzer]);
			InsertKey(V3.KeyHornSound, Keys.None);
			InsertKey(V3.KeyShowScoreboard, Keys.None);
			InsertKey(V3.KeyShowCorrectionScreen, Keys.None);
			InsertKey(V3.KeyTeam1ScorePlus1, V2Options[cKHomeScorePlus1]);
			InsertKey(V3.KeyTeam1ScoreMinus1, Keys.None);
			InsertKey(V3.KeyTeam1TimeoutsPlus1, Keys.None);
			InsertKey(V3.KeyTeam1TimeoutsMinus1, V2Options[cKHomeTOLMinus1]);
			InsertKey(V3.KeyTeam1ClearExclusions, Keys.None);
			InsertKey(V3.KeyTeam2ScorePlus1, V2Options[cKVisitorScorePlus1]);
			InsertKey(V3.KeyTeam2ScoreMinus1, Keys.None);
			InsertKey(V3.KeyTeam2TimeoutsPlus1, Keys.None);
			InsertKey(V3.KeyTeam2TimeoutsMinus1, V2Options[cKVisitorTOLMinus1]);
			InsertKey(V3.KeyTeam2ClearExclusions, Keys.None);

			// Load times
			V3.TimePeriodLength.Value = V2Options.GetTime(cTPeriodLength);
			V3.TimeTimeout1.Value = V2Options.GetTime(cTTimeOutLength);
			V3.TimeTimeout2.Value = V2Options.GetTime(cTTimeOut2Length);
			V3.TimeShotClockLength1.Value = V2Options.GetTime(cTShotClockLength1);
			V3.TimeShotClockLength2.Value = V2Options.GetTime(cTShotClockLength2);

			// Load colors from the registry
			V3.ColorBackground.Value = V2Options.GetColor(cCFormBackground);
			V3.ColorNumberBackground.Value = V2Options.GetColor(cCNumberBackground);
			// V2 kept a single text colour, so both team names and the text and borders all take
			// it.
			V3.ColorTeam1Name.Value = V2Options.GetColor(cCText);
			V3.ColorTeam2Name.Value = V2Options.GetColor(cCText);
			V3.ColorTextAndBorders.Value = V2Options.GetColor(cCText);
			V3.ColorPeriodClock.Value = V2Options.GetColor(cCPeriodTime);
			V3.ColorShotClock.Value = V2Options.GetColor(cCShotClock);
			// V2 had one shot-clock colour, so the expiration border uses it as well.
			V3.ColorShotClockExpirationBorder.Value = V2Options.GetColor(cCShotClock);
			V3.ColorScores.Value = V2Options.GetColor(cCScores);
			V3.ColorPeriod.Value = V2Options.GetColor(cCPeriod);
			// Timeouts and penalty times share the V2 period colour, and player numbers share the
			// scores colour, because V2 had no separate settings for them.
			V3.ColorTimeouts.Value = V2Options.GetColor(cCPeriod);
			V3.ColorPlayerNumber.Value = V2Options.GetColor(cCScores);
			V3.ColorPenaltyTime.Value = V2Options.GetColor(cCPeriod);

			// Load text colors and thicknesses from the registry
			V3.SelectedElementDisplayScreenEnabled.Value = Conversion.Val(V2Options.GetText(cTSelectedThickness)) > 0;
			V3.SelectedElementDisplayScreenColor.Value = V2Options.GetColor(cCSelectedElement);
			// Values of zero or below, or text that Conversion.Val cannot read (which gives 0),
			// fall back to a thickness of 3; anything above is capped at 3, so a stored "5"
			// becomes 3 and "2.6" rounds to 3.
			if (Conversion.Val(V2Options.GetText(cTSelectedThickness)) > 0) // may not of been set
				V3.SelectedElementDisplayScreenThickness.Value = (int)Math.Round(Math.Min(Conversion.Val(V2Options.GetText(cTSelectedThickness)), 3));
			else
				V3.SelectedElementDisplayScreenThickness.Value = 3;

			// Load text from the registry
			V3.TextPeriod.Value = V2Options.GetText(cTPeriodHalf);
			V3.TextShotClock.Value = V2Options.GetText(cTShotClock);
			V3.TextTimeoutsLeft.Value = V2Options.GetText(cTTOL);

			// No sounds in v2

			// Time out start and warning sounds off since not an option in v2
			V3.Timeout1StartSoundEnabled.Value = false;
			V3.Timeout1WarningSoundEnabled.Value = false;
			V3.Timeout2StartSoundEnabled.Value = false;
			V3.Timeout2WarningSoundEnabled.Value = false;

			// Load scoreboard settings form the registry
			V3.UseShotClock.Value = true;
			V3.ShotClockDisplayScreenShows.Value = ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
			V3.StartShotClockWhenPeriodClockStarts.Value = true;
			// The stored text must be exactly "1" in an ordinal comparison; any other value,
			// including "1.0", leaves the period clock running when the shot clock expires.
			V3.StopTimesWhenShotClockExpires.Value = (Operators.CompareString(V2Options.GetText(cTStopPeriodClockUponShotClockExpire), "1", false) == 0);
			V3.TimesToStopWhenShotClockExpires.Value = ScoreboardOptions.TimesToStopWhenShotClockExpiresEnum.AllTimes;
			V3.ShowTenthsOfSecondOnShotClock.Value = false;
			V3.ShotClockScreenExpirationBorderPeriodTimeExpires.Value = false;
			V3.ShotClockScreenExpirationBorderShotClockExpires.Value = true;
			// Conversion.Val reads the leading number, so "3" gives 3 and non-numeric text gives 0
			// timeouts.
			V3.TimeoutsPerGame.Value = (int)Math.Round(Conversion.Val(V2Options.GetText(cTTOLsPerGame)));
			V3.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
			V3.SyncPenaltiesToPeriodTime.Value = false;
			V3.ScoreboardLayout.Value = ScoreboardOptions.ScoreboardLayoutEnum.WithoutPenalties;


			// Load scoreboard picture from registry
			V3.PictureScoreboardLogo.Value = V2Options.GetPicture(cPScoreboard);

			// Performance Tweaks On/Off - not supported in v3

			// Period clock direction from registry
			V3.PeriodClockDirection.Value = V2Options.GetClockDirection(cDClockDirection);

			// Load the digit type setting
			foreach (MD.LED.LEDTypeEnum e in UIHelper.AllowedDigitTypes)
			{
				// Only digit types found in UIHelper.AllowedDigitTypes are copied; any other
				// stored value leaves V3.DigitType unchanged.
				if (V2Options.GetDigitType(cDDigitType) == e)
				{
					V3.DigitType.Value = V2Options.GetDigitType(cDDigitType);
					break;
				}
			}

			// Load scoreboard text settings from the registry
			V3.TopDisplayContent.Message.Value = V2Options.GetText(cTTitle);
			V3.TopDisplayContent.ShowContentItem.Value = MD.OptionsModular.ContentDisplayOption.ContentItemEnum.Message;

			// Load team related options
			V3.Team1.Name.Value = V2Options.GetText(cTTeamNameHome);
			V3.Team1.Logo.Value = V2Options.GetPicture(cPTeamLogoHome);
			V3.Team2.Name.Value = V2Options.GetText(cTTeamNameVisitor);
			V3.Team2.Logo.Value = V2Options.GetPicture(cPTeamLogoVisitor);

			// Set confirmation options to defaults since we don't upgrade these
			V3.ConfirmNewGame.Value = true;
			V3.ConfirmPeriodTimeReset.Value = false;
			V3.ConfirmCloseScoreboard.Value = true;

			// Load the form states and screens form the registry
			InsertV2ScoreboardScreens(V2Options, V3Scoreboard, owner);
		}

		//===========================================================================
		/// <summary>
		/// <para>Returns an option store with version 2 scoreboard settings.</para>
		/// </summary>
		//===========================================================================
		private OptionStore GetV2ScoreboardOptions()
		{
			OptionStore V2OptionStore = new OptionStore();

			// Disallowed keys must be registered before the KeyAdd calls and LoadFromRegistry so
			// that they are already in place when the saved key values are read.
			DisallowedKeys(V2OptionStore);
			V2OptionStore.KeyAdd(cKStartStopClock, Keys.S, "");
			V2OptionStore.KeyAdd(cKResetClock, Keys.R, "");
			V2OptionStore.KeyAdd(cKResetShotClock1, Keys.T, "");
			V2OptionStore.KeyAdd(cKResetShotClock2, Keys.Y, "");
			V2OptionStore.KeyAdd(cKStartStopShotClock, Keys.G, "");
			V2OptionStore.KeyAdd(cKSGameClockSwitch, Keys.C, "");
			V2OptionStore.KeyAdd(cKBuzzer, Keys.B, "");
			V2OptionStore.KeyAdd(cKClearValue, Keys.Back, "");
			V2OptionStore.KeyAdd(cKHomeScorePlus1, Keys.Insert, "");
			V2OptionStore.KeyAdd(cKHomeTOLMinus1, Keys.F6, "");
			V2OptionStore.KeyAdd(cKVisitorScorePlus1, Keys.Delete, "");
			V2OptionStore.KeyAdd(cKVisitorTOLMinus1, Keys.F7, "");
			V2OptionStore.KeyAdd(cKPeriodPlus1, Keys.P, "");
			V2OptionStore.KeyAdd(cKNewGame, Keys.N, "");
			V2OptionStore.KeyAdd(cKTimeOut, Keys.Pause, "");
			V2OptionStore.KeyAdd(cKTimeOut2, Keys.M, "");

			// Each default here is what the upgrade receives when the V2 registry lacks that
			// entry, so changing one alters the result for partly saved installs.
			V2OptionStore.ColorAdd(cCFormBackground, Color.FromArgb(64, 64, 64), "");
			V2OptionStore.ColorAdd(cCNumberBackground, Color.Black, "");
			V2OptionStore.ColorAdd(cCShotClock, Color.Red, "");
			V2OptionStore.ColorAdd(cCPeriod, Color.FromArgb(0, 192, 0), "");
			V2OptionStore.ColorAdd(cCScores, Color.Orange, "");
			V2OptionStore.ColorAdd(cCText, Color.White, "");
			V2OptionStore.ColorAdd(cCPeriodTime, Color.Orange, "");
			V2OptionStore.ColorAdd(cCSelectedElement, Color.Orange, "");
			// A default of "0" means "not set", which turns the selected-element outline off and
			// gives the thickness of 3 further down.
			V2OptionStore.TextAdd(cTSelectedThickness, "0", "");
			V2OptionStore.TextAdd(cTTeamNameHome, "Home Team", "");
			V2OptionStore.TextAdd(cTTeamNameVisitor, "Visitor Team", "");
			V2OptionStore.PictureAdd(cPTeamLogoHome, "", "");
			V2OptionStore.PictureAdd(cPTeamLogoVisitor, "", "");
			V2OptionStore.PictureAdd(cPScoreboard, "", "");
			V2OptionStore.SoundAdd(cSEndOfPeriod, My.MyProject.Application.Info.DirectoryPath + "\\Buzzer.wav", "");
			V2OptionStore.SoundAdd(cSShotClockExpiration, My.MyProject.Application.Info.DirectoryPath + @"\horn.wav", "");
			V2OptionStore.SoundAdd(cSBuzzer, My.MyProject.Application.Info.DirectoryPath + @"\BuzzerLoop.wav", "");
			V2OptionStore.SoundAdd(cSEndOfTimeOut, My.MyProject.Application.Info.DirectoryPath + @"\Horn.wav", "");
			V2OptionStore.TimeAdd(cTPeriodLength, new TimeSpan(0, 20, 0), "");
			V2OptionStore.TimeAdd(cTShotClockLength1, new TimeSpan(0, 0, 30), "");
			V2OptionStore.TimeAdd(cTShotClockLength2, new TimeSpan(0, 0, 20), "");
			V2OptionStore.TimeAdd(cTTimeOutLength, new TimeSpan(0, 0, 30), "");
			V2OptionStore.TimeAdd(cTTimeOut2Length, new TimeSpan(0, 1, 0), "");
			V2OptionStore.TextAdd(cTShowControlScreen, "1", "");
			V2OptionStore.TextAdd(cTShowShotClockScreen, "0", "");
			V2OptionStore.TextAdd(cTTOLsPerGame, "3", "");
			V2OptionStore.TextAdd(cTTitle, "Field Name", "");
			V2OptionStore.TextAdd(cTPeriodHalf, "Period", "");
			V2OptionStore.TextAdd(cTShotClock, cTDShotClock, "");
			V2OptionStore.TextAdd(cTTOL, cTDTOL, "");
			V2OptionStore.TextAdd(cTStopPeriodClockUponShotClockExpire, "0", "");
			V2OptionStore.TextAdd(cTShowHelpAfterSplash, "1", "");
			V2OptionStore.TextAdd(cTSaveWindowState, "1", "");
			V2OptionStore.DigitTypeAdd(cDDigitType, MD.LED.LEDTypeEnum.Segments, "");
			V2OptionStore.ClockDirectionAdd(cDClockDirection, MD.Timing.TimeKeeper.CountDirectionEnum.Down, "");

			// Load options from the registry
			V2OptionStore.LoadFromRegistry(cProgramName);

			return V2OptionStore;
		}

		//===========================================================================
		/// <summary>
		/// <para>Adds unused keys to the disallowed keys so that we do not read them
		/// from the saved options.</para>
		/// </summary>
		//===========================================================================
		private void DisallowedKeys(OptionStore SBOptionStore)
		{
			SBOptionStore.KeyDisallow(Keys.Escape);
			SBOptionStore.KeyDisallow(Keys.F1);
			SBOptionStore.KeyDisallow(Keys.F2);
			SBOptionStore.KeyDisallow(Keys.F10);
			SBOptionStore.KeyDisallow(Keys.F11);
			SBOptionStore.KeyDisallow(Keys.Capital);
			SBOptionStore.KeyDisallow(Keys.Tab);
			SBOptionStore.KeyDisallow(Keys.Menu);
			SBOptionStore.KeyDisallow(Keys.Oemplus);
			SBOptionStore.KeyDisallow(Keys.OemMinus);
			SBOptionStore.KeyDisallow(Keys.Return);
			SBOptionStore.KeyDisallow(Keys.Subtract);
			SBOptionStore.KeyDisallow(Keys.Add);
			SBOptionStore.KeyDisallow(Keys.OemPeriod);
			SBOptionStore.KeyDisallow(Keys.Decimal);
			SBOptionStore.KeyDisallow(Keys.NumLock);
			SBOptionStore.KeyDisallow(Keys.Scroll);
			SBOptionStore.KeyDisallow(Keys.LWin);
			SBOptionStore.KeyDisallow(Keys.RWin);
			SBOptionStore.KeyDisallow(Keys.Apps);
			SBOptionStore.KeyDisallow(Keys.D0);
			SBOptionStore.KeyDisallow(Keys.D1);
			SBOptionStore.KeyDisallow(Keys.D2);
			SBOptionStore.KeyDisallow(Keys.D3);
			SBOptionStore.KeyDisallow(Keys.D4);
			SBOptionStore.KeyDisallow(Keys.D5);
			SBOptionStore.KeyDisallow(Keys.D6);
			SBOptionStore.KeyDisallow(Keys.D7);
			SBOptionStore.KeyDisallow(Keys.D8);
			SBOptionStore.KeyDisallow(Keys.D9);
			SBOptionStore.KeyDisallow(Keys.NumPad0);
			SBOptionStore.KeyDisallow(Keys.NumPad1);
			SBOptionStore.KeyDisallow(Keys.NumPad2);
			SBOptionStore.KeyDisallow(Keys.NumPad3);
			SBOptionStore.KeyDisallow(Keys.NumPad4);
			SBOptionStore.KeyDisallow(Keys.NumPad5);
			SBOptionStore.KeyDisallow(Keys.NumPad6);
			SBOptionStore.KeyDisallow(Keys.NumPad7);
			SBOptionStore.KeyDisallow(Keys.NumPad8);
			SBOptionStore.KeyDisallow(Keys.NumPad9);
			SBOptionStore.KeyDisallow(Keys.Up);
			SBOptionStore.KeyDisallow(Keys.Down);
			SBOptionStore.KeyDisallow(Keys.Left);
			SBOptionStore.KeyDisallow(Keys.Right);
			SBOptionStore.KeyDisallow(Keys.OemSemicolon); // actually not in the allowed key list, but using just in case
			SBOptionStore.KeyDisallow(Keys.Space); // same not allowed
		}

		//===========================================================================
		/// <summary>
		/// <para>Inserts the specified key into the key option. Makes sure that the key is 
		/// not used for another option and the specified key is not disallowed.</para>
		/// </summary>
		//===========================================================================
		private void InsertKey(MD.OptionsModular.KeyOption TheKeyOption, Keys NewKey)
		{
			// A key on the disallowed list is migrated as Keys.None rather than being carried
			// over.
			if (TheKeyOption.IsKeyDisallowed(NewKey)) NewKey = Keys.None;
			// Whichever other option already holds NewKey loses it, so a migrated binding wins
			// over a V3 default and no key ends up bound to two actions.
			MD.OptionsModular.KeyOption AlreadyUsed = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
			if (AlreadyUsed != null) AlreadyUsed.Value = Keys.None;
			TheKeyOption.Value = NewKey;
		}

		//===========================================================================
		/// <summary>
		/// <para>Inserts the screens and form states saved via version 2.6+ into into 
		/// the specified scoreboard.</para>
		/// </summary>
		//===========================================================================
		private void InsertV2ScoreboardScreens(OptionStore V2ScoreboardOptions, WaterPoloScoreboardPro V3Scoreboard, IWin32Window owner)
		{
			ReplaceProfileScreenList ReplaceProfileScreens = new ReplaceProfileScreenList();
			bool HaveScreenEnabled = false; // Hanle the situation where we have loaded option from a prior version screen that had the screen disabled

			// Whether or not to save window state and size
			bool SaveWindowState = (Conversion.Val(V2ScoreboardOptions.GetText(cTSaveWindowState)) == 0) == false;

			// Create the three V2 scoreboard screens
			ReplaceProfileScreen ScoreboardScreen = InsertV2ScoreboardNormalScreen("Scoreboard", "display", true, SaveWindowState, ReplaceProfileScreens, ref HaveScreenEnabled);

			// Control screen enabled?
			bool ControlScreenEnabled = (Conversion.Val(V2ScoreboardOptions.GetText(cTShowControlScreen)) == 1);

			// V2 registrations may have enabled the extra screen option as an upgrade option, so enable if it was saved with the control screen being shown as registered
			// Doing the check below may block the user from showing the control screen on a fresh install where there were no upgrade options
			if (ControlScreenEnabled == true && 
				V3Scoreboard.IsControlScreenEnabled() == false && 
				V3Scoreboard.RegistrationFeatureEnable(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.ControlScreen, owner) != MD.Registration.RegMain.FeatureStateReturn.Enable)
				ControlScreenEnabled = false;

			// The creation order display, control, shot clock is the order in which the screens
			// are added to ReplaceProfileScreens.
			InsertV2ScoreboardNormalScreen("Control", "control2", ControlScreenEnabled, SaveWindowState, ReplaceProfileScreens, ref HaveScreenEnabled);
			InsertV2ScoreboardNormalScreen(cTDShotClock, "shot-clock-portrait", Conversion.Val(V2ScoreboardOptions.GetText(cTShowShotClockScreen)) == 1, SaveWindowState, ReplaceProfileScreens, ref HaveScreenEnabled);

			// Just in case the v2 registration disabled the scoreboard screen via an upgrade registration
			if (HaveScreenEnabled == false)
				ScoreboardScreen.Enabled = true;

			// Insert the scoreboard screens, form states and sounds into the scoreboard
			V3Scoreboard.ReplaceProfileScreens(ReplaceProfileScreens);
		}

		//===========================================================================
		/// <summary>
		/// <para>Inserts the screens and form states saved via version 2.6+ into into 
		/// the specified scoreboard.</para>
		/// </summary>
		//===========================================================================
		private ReplaceProfileScreen InsertV2ScoreboardNormalScreen(string WindowName, string ScreenTypeId, bool ScreenEnabled, bool SaveSizeAndPosition, ReplaceProfileScreenList ReplaceProfileScreens, ref bool HaveScreenEnabled)
		{
			MD.Common.WindowStateOption WindowState = null;
			ReplaceProfileScreen NewScreen = new ReplaceProfileScreen();

			if (SaveSizeAndPosition == true)
			{
				// The window state is read from the V2 registry entries kept under the program
				// name and WindowName, so WindowName has to match the V2 window name:
				// "Scoreboard", "Control" or "Shot Clock".
				WindowState = MD.Common.WindowState.GetWindowStateNormalForm(cProgramName, WindowName);
			}

			// Set override values
			NewScreen.Enabled = ScreenEnabled;
			NewScreen.ScreenTypeId = ScreenTypeId; // name should be the same in v2, just the type that should have changed - since there was no real connection between the screen and the config name
			NewScreen.FormStateMode = MD.Scoreboard.FormState.FormStateModeEnum.Interactive; // should always be "Interactive" since resizing wasn't supported in the V2.x series
			// When no window state was read, the maximized, full-screen and bounds values are left
			// at the ReplaceProfileScreen defaults.
			if (WindowState != null)
			{
				// Set saved values if any
				NewScreen.IsMaximized = WindowState.Maximized.Value;
				NewScreen.IsFullScreen = WindowState.FullScreen.Value;
				// The rectangle is built from the left, top, width and height values as stored.
				NewScreen.CurrentBounds = new Rectangle(WindowState.WindowLeft.Value, WindowState.WindowTop.Value, WindowState.WindowWidth.Value, WindowState.WindowHeight.Value);
			}

			// Save the screen in the array
			ReplaceProfileScreens.Add(NewScreen);

			// Have we enabled any screens - used to prevent disabling all screensable if the user disabled all screens and registered against an earlier version where that option was disabled
			if (NewScreen.Enabled == true)
				HaveScreenEnabled = true;

			// Return the screen
			return NewScreen;
		}
	}
}
