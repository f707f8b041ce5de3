using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using MD.Options;
using MD.OptionsModularUI;
using MD.PenaltyComponents;
using MD.Timing;

namespace Water_Polo_Scoreboard_Pro
{
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer-generated layout; BeginInit/SuspendLayout calls must pair with the
		/// EndInit/ResumeLayout calls at the end.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			MD.PenaltyComponents.CommonPenaltyLengthOption commonPenaltyLengthOption1 = new MD.PenaltyComponents.CommonPenaltyLengthOption();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.ksPeriodClockReset = new MD.Options.KeySelect();
			this.psScoreboardLogo = new MD.Options.PictureSelect();
			this.chkShowIntroScreenAtStartup = new System.Windows.Forms.CheckBox();
			this.tcTabs = new System.Windows.Forms.TabControl();
			this.tabGameSetup = new System.Windows.Forms.TabPage();
			this.nsTimeoutsPerGame = new MD.Options.NumberSelect();
			this.lblTimeoutsPerGame = new System.Windows.Forms.Label();
			this.btnShotClockOptions = new System.Windows.Forms.Button();
			this.pnlTimeoutsDisplayMode = new System.Windows.Forms.Panel();
			this.rbTimeoutsDisplayModeTimeoutsTaken = new System.Windows.Forms.RadioButton();
			this.rbTimeoutsDisplayModeTimeoutsLeft = new System.Windows.Forms.RadioButton();
			this.lblTimeoutsDisplayMode = new System.Windows.Forms.Label();
			this.pnlScoreboardLayout = new System.Windows.Forms.Panel();
			this.rbScoreboardLayoutWithoutPenalties = new System.Windows.Forms.RadioButton();
			this.nsShowAndRunPenaltyCount = new MD.Options.NumberSelect();
			this.lblShowPenaltyCount = new System.Windows.Forms.Label();
			this.lblScoreboardLayout = new System.Windows.Forms.Label();
			this.rbScoreboardLayoutMinimal = new System.Windows.Forms.RadioButton();
			this.rbScoreboardLayoutWithPenalties = new System.Windows.Forms.RadioButton();
			this.lblCommonPenaltyLengths = new System.Windows.Forms.Label();
			this.ctlCommonPenaltyLengths = new MD.PenaltyComponents.CommonPenaltyLengthSelect();
			this.lblTimeout2WarningSoundEnabled = new System.Windows.Forms.Label();
			this.tsTimeout2WarningSoundTimeRemaining = new MD.Options.TimeSelect2();
			this.chkTimeout2WarningSoundEnabled = new System.Windows.Forms.CheckBox();
			this.chkTimeout2StartSoundEnabled = new System.Windows.Forms.CheckBox();
			this.lblTimeout2 = new System.Windows.Forms.Label();
			this.lblTimeout1WarningSoundEnabled = new System.Windows.Forms.Label();
			this.tsTimeout1WarningSoundTimeRemaining = new MD.Options.TimeSelect2();
			this.chkTimeout1WarningSoundEnabled = new System.Windows.Forms.CheckBox();
			this.chkTimeout1StartSoundEnabled = new System.Windows.Forms.CheckBox();
			this.lblTimeout1 = new System.Windows.Forms.Label();
			this.chkSyncPenaltiesToPeriodTime = new System.Windows.Forms.CheckBox();
			this.chkShotClockScreenExpirationBorderShotClockExpires = new System.Windows.Forms.CheckBox();
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires = new System.Windows.Forms.CheckBox();
			this.lblShotClockScreenExpirationBorder = new System.Windows.Forms.Label();
			this.nsNumberOfRegularPeriodsInGame = new MD.Options.NumberSelect();
			this.tsShotClockLength2 = new MD.Options.TimeSelect2();
			this.tsShotClockLength1 = new MD.Options.TimeSelect2();
			this.tsTimeout2 = new MD.Options.TimeSelect2();
			this.tsTimeout1 = new MD.Options.TimeSelect2();
			this.tsPeriodLength = new MD.Options.TimeSelect2();
			this.cdsPeriodClockDirection = new MD.Options.ClockDirectionSelect();
			this.cboOvertimePeriodIndicator = new System.Windows.Forms.ComboBox();
			this.lblOvertimePeriodIndicator = new System.Windows.Forms.Label();
			this.lblNumberOfRegularPeriodsInGame = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.tabTeams = new System.Windows.Forms.TabPage();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.btnTeam2Import = new System.Windows.Forms.Button();
			this.btnTeam2Export = new System.Windows.Forms.Button();
			this.gbTeam2 = new System.Windows.Forms.GroupBox();
			this.tsTeamNameTeam2 = new MD.Options.TextSelect();
			this.psTeamLogoTeam2 = new MD.Options.PictureSelect();
			this.btnTeam1Import = new System.Windows.Forms.Button();
			this.btnTeam1Export = new System.Windows.Forms.Button();
			this.gbTeam1 = new System.Windows.Forms.GroupBox();
			this.tsTeamNameTeam1 = new MD.Options.TextSelect();
			this.psTeamLogoTeam1 = new MD.Options.PictureSelect();
			this.tabScreenConfiguration = new System.Windows.Forms.TabPage();
			this.tlpScreenConfiguration = new System.Windows.Forms.TableLayoutPanel();
			this.tlpScreenConfigurationMain = new System.Windows.Forms.TableLayoutPanel();
			this.gbBackgroundPictures = new System.Windows.Forms.GroupBox();
			this.psPictureBackgroundPictureShotClockScreen = new MD.Options.PictureSelect();
			this.psPictureBackgroundPictureDisplayScreen = new MD.Options.PictureSelect();
			this.tlpScreenConfigurationItems = new System.Windows.Forms.TableLayoutPanel();
			this.pnlScoreBanner = new System.Windows.Forms.Panel();
			this.btnResetScoreBannerWindowState = new System.Windows.Forms.Button();
			this.chkShowScoreBanner = new System.Windows.Forms.CheckBox();
			this.pssScreens = new MD.NetworkScoreboard.ProfileScreenSelector();
			this.tabVideos = new System.Windows.Forms.TabPage();
			this.chkVideosEnabled = new System.Windows.Forms.CheckBox();
			this.vpsVideoPlayer = new MD.OptionsModularUI.VideoPlayerSelect();
			this.tabKeys = new System.Windows.Forms.TabPage();
			this.ksTeam2ClearExclusions = new MD.Options.KeySelect();
			this.ksTeam1ClearExclusions = new MD.Options.KeySelect();
			this.ksHornSound = new MD.Options.KeySelect();
			this.ksRemovePenalty = new MD.Options.KeySelect();
			this.ksSinglePenaltyStop = new MD.Options.KeySelect();
			this.ksSinglePenaltyStart = new MD.Options.KeySelect();
			this.ksAllPenaltiesStop = new MD.Options.KeySelect();
			this.ksAllPenaltiesStart = new MD.Options.KeySelect();
			this.ksAllClocksStop = new MD.Options.KeySelect();
			this.ksAllClocksStart = new MD.Options.KeySelect();
			this.ksShowCorrectionScreen = new MD.Options.KeySelect();
			this.lblKeysShotClock = new System.Windows.Forms.Label();
			this.ksStopShotClock = new MD.Options.KeySelect();
			this.ksStartShotClock = new MD.Options.KeySelect();
			this.ksPeriodClockStop = new MD.Options.KeySelect();
			this.ksPeriodClockStart = new MD.Options.KeySelect();
			this.btnKeysPrint = new System.Windows.Forms.Button();
			this.btnKeysReset = new System.Windows.Forms.Button();
			this.lblKeysOther = new System.Windows.Forms.Label();
			this.lblKeysPeriod = new System.Windows.Forms.Label();
			this.lblKeysClock = new System.Windows.Forms.Label();
			this.lblKeysClick = new System.Windows.Forms.Label();
			this.lblKeysTeam2 = new System.Windows.Forms.Label();
			this.lblKeysTeam1 = new System.Windows.Forms.Label();
			this.ksTeam2TimeoutsMinus1 = new MD.Options.KeySelect();
			this.ksTeam2TimeoutsPlus1 = new MD.Options.KeySelect();
			this.ksTeam2ScoreMinus1 = new MD.Options.KeySelect();
			this.ksTeam2ScorePlus1 = new MD.Options.KeySelect();
			this.ksTeam1TimeoutsMinus1 = new MD.Options.KeySelect();
			this.ksTeam1TimeoutsPlus1 = new MD.Options.KeySelect();
			this.ksTeam1ScoreMinus1 = new MD.Options.KeySelect();
			this.ksTeam1ScorePlus1 = new MD.Options.KeySelect();
			this.ksShowScoreboard = new MD.Options.KeySelect();
			this.ksBuzzerSound = new MD.Options.KeySelect();
			this.ksNewGame = new MD.Options.KeySelect();
			this.ksClearValue = new MD.Options.KeySelect();
			this.ksPeriodMinus1 = new MD.Options.KeySelect();
			this.ksPeriodPlus1 = new MD.Options.KeySelect();
			this.ksShowGameClockTimeOfDay = new MD.Options.KeySelect();
			this.ksResetShotClock2 = new MD.Options.KeySelect();
			this.ksResetShotClock1 = new MD.Options.KeySelect();
			this.ksTimeout2 = new MD.Options.KeySelect();
			this.ksTimeout1 = new MD.Options.KeySelect();
			this.tabColors = new System.Windows.Forms.TabPage();
			this.csColorTimeouts = new MD.Options.ColorSelect();
			this.csColorShotClockExpirationBorder = new MD.Options.ColorSelect();
			this.nsSelectedElementDisplayScreenThickness = new MD.Options.NumberSelect();
			this.lblSelectedElementDisplayScreenThickness = new System.Windows.Forms.Label();
			this.csSelectedElementDisplayScreenColor = new MD.Options.ColorSelect();
			this.csColorPenaltyOff = new MD.Options.ColorSelect();
			this.csColorTeam1Name = new MD.Options.ColorSelect();
			this.csColorTeam2Name = new MD.Options.ColorSelect();
			this.csColorPenaltyOn = new MD.Options.ColorSelect();
			this.btnColorsReset = new System.Windows.Forms.Button();
			this.csColorPenaltyTime = new MD.Options.ColorSelect();
			this.csColorPlayerNumber = new MD.Options.ColorSelect();
			this.csColorPeriod = new MD.Options.ColorSelect();
			this.csColorScores = new MD.Options.ColorSelect();
			this.csColorShotClock = new MD.Options.ColorSelect();
			this.csColorPeriodClock = new MD.Options.ColorSelect();
			this.csColorTextAndBorders = new MD.Options.ColorSelect();
			this.csColorNumberBackground = new MD.Options.ColorSelect();
			this.csColorBackground = new MD.Options.ColorSelect();
			this.chkSelectedElementDisplayScreenEnabled = new System.Windows.Forms.CheckBox();
			this.tabSounds = new System.Windows.Forms.TabPage();
			this.ssTimeoutWarning = new MD.Options.SoundSelect();
			this.ssStartOfTimeout = new MD.Options.SoundSelect();
			this.ssHorn = new MD.Options.SoundSelect();
			this.ssEndOfTimeout = new MD.Options.SoundSelect();
			this.ssShotClockExpiration = new MD.Options.SoundSelect();
			this.ssEndOfPeriod = new MD.Options.SoundSelect();
			this.ssBuzzer = new MD.Options.SoundSelect();
			this.tabText = new System.Windows.Forms.TabPage();
			this.tsTextTimeoutsTaken = new MD.Options.TextSelect();
			this.tsTextTimeoutsLeft = new MD.Options.TextSelect();
			this.tsTextPeriodTime = new MD.Options.TextSelect();
			this.lblFonts = new System.Windows.Forms.Label();
			this.lblText = new System.Windows.Forms.Label();
			this.fsFontScoreboardTitle = new MD.OptionsModularUI.FontSelect();
			this.btnFontReset = new System.Windows.Forms.Button();
			this.fsFontOtherFieldHeaders = new MD.OptionsModularUI.FontSelect();
			this.fsFontTeam2 = new MD.OptionsModularUI.FontSelect();
			this.fsFontTeam1 = new MD.OptionsModularUI.FontSelect();
			this.btnTextReset = new System.Windows.Forms.Button();
			this.tsTextPenaltyTime = new MD.Options.TextSelect();
			this.tsTextPlayerNumber = new MD.Options.TextSelect();
			this.tsTextScore = new MD.Options.TextSelect();
			this.tsTextShotClock = new MD.Options.TextSelect();
			this.tsTextPeriod = new MD.Options.TextSelect();
			this.tabWebRemote = new System.Windows.Forms.TabPage();
			this.hrssWebRemote = new MD.HttpRemote2.HttpRemoteServerSelect();
			this.tabScoreBannerDisplay = new System.Windows.Forms.TabPage();
			this.ctlScoreBannerDisplaySettings = new MD.ScoreBanner.DisplaySettings();
			this.tabScoreBannerColors = new System.Windows.Forms.TabPage();
			this.tlpScoreBannerColors = new System.Windows.Forms.TableLayoutPanel();
			this.ctlScoreBannerColorSettings = new MD.ScoreBanner.ColorSettings();
			this.tabDataOutput = new System.Windows.Forms.TabPage();
			this.dosDataOutput = new MD.OptionsModularUI.DataOutputSelect();
			this.tabOther = new System.Windows.Forms.TabPage();
			this.lblKeepSoundCardActive = new System.Windows.Forms.LinkLabel();
			this.chkKeepSoundCardActive = new System.Windows.Forms.CheckBox();
			this.chkConfirmClearTeamExclusion = new System.Windows.Forms.CheckBox();
			this.chkConfirmRemovePenalty = new System.Windows.Forms.CheckBox();
			this.lblOtherConfirm = new System.Windows.Forms.Label();
			this.chkConfirmCloseScoreboard = new System.Windows.Forms.CheckBox();
			this.chkConfirmPeriodTimeReset = new System.Windows.Forms.CheckBox();
			this.chkConfirmNewGame = new System.Windows.Forms.CheckBox();
			this.kdsKeyDebounce = new MD.OptionsModularUI.KeyDebounceSelect();
			this.psPictureTopRightPicture = new MD.Options.PictureSelect();
			this.psPictureTopLeftPicture = new MD.Options.PictureSelect();
			this.dtsDigitType = new MD.Options.DigitTypeSelect();
			this.cdsTopDisplayContent = new MD.OptionsModularUI.ContentDisplaySelect();
			this.ldNotices = new NoticeLog.LogDisplay();
			this.sfdTeam = new System.Windows.Forms.SaveFileDialog();
			this.ofdTeam = new System.Windows.Forms.OpenFileDialog();
			this.btnRegistration = new System.Windows.Forms.Button();
			this.btnUpgradeOptions = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.tcTabs.SuspendLayout();
			this.tabGameSetup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nsTimeoutsPerGame).BeginInit();
			this.pnlTimeoutsDisplayMode.SuspendLayout();
			this.pnlScoreboardLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nsShowAndRunPenaltyCount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout2WarningSoundTimeRemaining).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout1WarningSoundTimeRemaining).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nsNumberOfRegularPeriodsInGame).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsShotClockLength2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsShotClockLength1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tsPeriodLength).BeginInit();
			this.tabTeams.SuspendLayout();
			this.gbTeam2.SuspendLayout();
			this.gbTeam1.SuspendLayout();
			this.tabScreenConfiguration.SuspendLayout();
			this.tlpScreenConfiguration.SuspendLayout();
			this.tlpScreenConfigurationMain.SuspendLayout();
			this.gbBackgroundPictures.SuspendLayout();
			this.tlpScreenConfigurationItems.SuspendLayout();
			this.pnlScoreBanner.SuspendLayout();
			this.tabVideos.SuspendLayout();
			this.tabKeys.SuspendLayout();
			this.tabColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nsSelectedElementDisplayScreenThickness).BeginInit();
			this.tabSounds.SuspendLayout();
			this.tabText.SuspendLayout();
			this.tabWebRemote.SuspendLayout();
			this.tabScoreBannerDisplay.SuspendLayout();
			this.tabScoreBannerColors.SuspendLayout();
			this.tlpScoreBannerColors.SuspendLayout();
			this.tabDataOutput.SuspendLayout();
			this.tabOther.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(738, 611);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(819, 611);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// ksPeriodClockReset
			// 
			this.ksPeriodClockReset.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksPeriodClockReset.BackColor = System.Drawing.Color.Transparent;
			this.ksPeriodClockReset.BackColorActive = System.Drawing.Color.Yellow;
			this.ksPeriodClockReset.BoxWidth = ((long)100);
			this.ksPeriodClockReset.KeyCode = System.Windows.Forms.Keys.None;
			this.ksPeriodClockReset.KeyLabel = "Reset period time:";
			this.ksPeriodClockReset.KeyName = null;
			this.ksPeriodClockReset.LabelWidth = ((long)180);
			this.ksPeriodClockReset.Location = new System.Drawing.Point(632, 177);
			this.ksPeriodClockReset.Name = "ksPeriodClockReset";
			this.ksPeriodClockReset.RemoveButtonVisible = true;
			this.ksPeriodClockReset.Size = new System.Drawing.Size(300, 20);
			this.ksPeriodClockReset.TabIndex = 33;
			// 
			// psScoreboardLogo
			// 
			this.psScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
			this.psScoreboardLogo.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psScoreboardLogo.ChangeButtonText = "Change";
			this.psScoreboardLogo.ClearButtonText = "Clear";
			this.psScoreboardLogo.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psScoreboardLogo.Location = new System.Drawing.Point(482, 182);
			this.psScoreboardLogo.Name = "psScoreboardLogo";
			this.psScoreboardLogo.Picture = null;
			this.psScoreboardLogo.PictureLabel = "Scoreboard logo:";
			this.psScoreboardLogo.PictureSize = new System.Drawing.Size(75, 75);
			this.psScoreboardLogo.Size = new System.Drawing.Size(138, 91);
			this.psScoreboardLogo.TabIndex = 14;
			// 
			// chkShowIntroScreenAtStartup
			// 
			this.chkShowIntroScreenAtStartup.AutoSize = true;
			this.chkShowIntroScreenAtStartup.Location = new System.Drawing.Point(34, 523);
			this.chkShowIntroScreenAtStartup.Name = "chkShowIntroScreenAtStartup";
			this.chkShowIntroScreenAtStartup.Size = new System.Drawing.Size(158, 17);
			this.chkShowIntroScreenAtStartup.TabIndex = 11;
			this.chkShowIntroScreenAtStartup.Text = "Show intro screen at startup";
			this.chkShowIntroScreenAtStartup.UseVisualStyleBackColor = true;
			// 
			// tcTabs
			// 
			this.tcTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tcTabs.Controls.Add(this.tabGameSetup);
			this.tcTabs.Controls.Add(this.tabTeams);
			this.tcTabs.Controls.Add(this.tabScreenConfiguration);
			this.tcTabs.Controls.Add(this.tabVideos);
			this.tcTabs.Controls.Add(this.tabKeys);
			this.tcTabs.Controls.Add(this.tabColors);
			this.tcTabs.Controls.Add(this.tabSounds);
			this.tcTabs.Controls.Add(this.tabText);
			this.tcTabs.Controls.Add(this.tabWebRemote);
			this.tcTabs.Controls.Add(this.tabScoreBannerDisplay);
			this.tcTabs.Controls.Add(this.tabScoreBannerColors);
			this.tcTabs.Controls.Add(this.tabDataOutput);
			this.tcTabs.Controls.Add(this.tabOther);
			this.tcTabs.Location = new System.Drawing.Point(12, 12);
			this.tcTabs.Name = "tcTabs";
			this.tcTabs.SelectedIndex = 0;
			this.tcTabs.Size = new System.Drawing.Size(960, 593);
			this.tcTabs.TabIndex = 0;
			// 
			// tabGameSetup
			// 
			this.tabGameSetup.Controls.Add(this.nsTimeoutsPerGame);
			this.tabGameSetup.Controls.Add(this.lblTimeoutsPerGame);
			this.tabGameSetup.Controls.Add(this.btnShotClockOptions);
			this.tabGameSetup.Controls.Add(this.pnlTimeoutsDisplayMode);
			this.tabGameSetup.Controls.Add(this.lblTimeoutsDisplayMode);
			this.tabGameSetup.Controls.Add(this.pnlScoreboardLayout);
			this.tabGameSetup.Controls.Add(this.lblCommonPenaltyLengths);
			this.tabGameSetup.Controls.Add(this.ctlCommonPenaltyLengths);
			this.tabGameSetup.Controls.Add(this.lblTimeout2WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.tsTimeout2WarningSoundTimeRemaining);
			this.tabGameSetup.Controls.Add(this.chkTimeout2WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.chkTimeout2StartSoundEnabled);
			this.tabGameSetup.Controls.Add(this.lblTimeout2);
			this.tabGameSetup.Controls.Add(this.lblTimeout1WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.tsTimeout1WarningSoundTimeRemaining);
			this.tabGameSetup.Controls.Add(this.chkTimeout1WarningSoundEnabled);
			this.tabGameSetup.Controls.Add(this.chkTimeout1StartSoundEnabled);
			this.tabGameSetup.Controls.Add(this.lblTimeout1);
			this.tabGameSetup.Controls.Add(this.chkSyncPenaltiesToPeriodTime);
			this.tabGameSetup.Controls.Add(this.chkShotClockScreenExpirationBorderShotClockExpires);
			this.tabGameSetup.Controls.Add(this.chkShotClockScreenExpirationBorderPeriodTimeExpires);
			this.tabGameSetup.Controls.Add(this.lblShotClockScreenExpirationBorder);
			this.tabGameSetup.Controls.Add(this.nsNumberOfRegularPeriodsInGame);
			this.tabGameSetup.Controls.Add(this.tsShotClockLength2);
			this.tabGameSetup.Controls.Add(this.tsShotClockLength1);
			this.tabGameSetup.Controls.Add(this.tsTimeout2);
			this.tabGameSetup.Controls.Add(this.tsTimeout1);
			this.tabGameSetup.Controls.Add(this.tsPeriodLength);
			this.tabGameSetup.Controls.Add(this.cdsPeriodClockDirection);
			this.tabGameSetup.Controls.Add(this.cboOvertimePeriodIndicator);
			this.tabGameSetup.Controls.Add(this.lblOvertimePeriodIndicator);
			this.tabGameSetup.Controls.Add(this.lblNumberOfRegularPeriodsInGame);
			this.tabGameSetup.Controls.Add(this.Label3);
			this.tabGameSetup.Controls.Add(this.Label4);
			this.tabGameSetup.Location = new System.Drawing.Point(4, 22);
			this.tabGameSetup.Name = "tabGameSetup";
			this.tabGameSetup.Padding = new System.Windows.Forms.Padding(3);
			this.tabGameSetup.Size = new System.Drawing.Size(952, 567);
			this.tabGameSetup.TabIndex = 8;
			this.tabGameSetup.Text = "Game Setup";
			this.tabGameSetup.UseVisualStyleBackColor = true;
			// 
			// nsTimeoutsPerGame
			// 
			this.nsTimeoutsPerGame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsTimeoutsPerGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nsTimeoutsPerGame.BoxWidth = 25;
			this.nsTimeoutsPerGame.ButtonWidth = 20;
			this.nsTimeoutsPerGame.ButtonWidthAutoSize = true;
			this.nsTimeoutsPerGame.CanClear = false;
			this.nsTimeoutsPerGame.DecimalPlaces = 0;
			this.nsTimeoutsPerGame.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsTimeoutsPerGame.InterceptArrowKeys = true;
			this.nsTimeoutsPerGame.IsEmpty = false;
			this.nsTimeoutsPerGame.Location = new System.Drawing.Point(726, 26);
			this.nsTimeoutsPerGame.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.nsTimeoutsPerGame.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nsTimeoutsPerGame.Name = "nsTimeoutsPerGame";
			this.nsTimeoutsPerGame.ReadOnly = false;
			this.nsTimeoutsPerGame.ShowClearButton = false;
			this.nsTimeoutsPerGame.Size = new System.Drawing.Size(65, 20);
			this.nsTimeoutsPerGame.TabIndex = 21;
			this.nsTimeoutsPerGame.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.nsTimeoutsPerGame.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.nsTimeoutsPerGame.ValueString = "0";
			// 
			// lblTimeoutsPerGame
			// 
			this.lblTimeoutsPerGame.AutoSize = true;
			this.lblTimeoutsPerGame.Location = new System.Drawing.Point(622, 30);
			this.lblTimeoutsPerGame.Name = "lblTimeoutsPerGame";
			this.lblTimeoutsPerGame.Size = new System.Drawing.Size(100, 13);
			this.lblTimeoutsPerGame.TabIndex = 20;
			this.lblTimeoutsPerGame.Text = "Timeouts per game:";
			// 
			// btnShotClockOptions
			// 
			this.btnShotClockOptions.Location = new System.Drawing.Point(82, 494);
			this.btnShotClockOptions.Margin = new System.Windows.Forms.Padding(0);
			this.btnShotClockOptions.Name = "btnShotClockOptions";
			this.btnShotClockOptions.Size = new System.Drawing.Size(122, 23);
			this.btnShotClockOptions.TabIndex = 19;
			this.btnShotClockOptions.Text = "Shot Clock Options";
			this.btnShotClockOptions.UseVisualStyleBackColor = true;
			// 
			// pnlTimeoutsDisplayMode
			// 
			this.pnlTimeoutsDisplayMode.AutoSize = true;
			this.pnlTimeoutsDisplayMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlTimeoutsDisplayMode.Controls.Add(this.rbTimeoutsDisplayModeTimeoutsTaken);
			this.pnlTimeoutsDisplayMode.Controls.Add(this.rbTimeoutsDisplayModeTimeoutsLeft);
			this.pnlTimeoutsDisplayMode.Location = new System.Drawing.Point(716, 63);
			this.pnlTimeoutsDisplayMode.Name = "pnlTimeoutsDisplayMode";
			this.pnlTimeoutsDisplayMode.Size = new System.Drawing.Size(158, 43);
			this.pnlTimeoutsDisplayMode.TabIndex = 23;
			// 
			// rbTimeoutsDisplayModeTimeoutsTaken
			// 
			this.rbTimeoutsDisplayModeTimeoutsTaken.AutoSize = true;
			this.rbTimeoutsDisplayModeTimeoutsTaken.Location = new System.Drawing.Point(0, 23);
			this.rbTimeoutsDisplayModeTimeoutsTaken.Name = "rbTimeoutsDisplayModeTimeoutsTaken";
			this.rbTimeoutsDisplayModeTimeoutsTaken.Size = new System.Drawing.Size(154, 17);
			this.rbTimeoutsDisplayModeTimeoutsTaken.TabIndex = 1;
			this.rbTimeoutsDisplayModeTimeoutsTaken.TabStop = true;
			this.rbTimeoutsDisplayModeTimeoutsTaken.Text = "Timeouts taken (counts up)";
			this.rbTimeoutsDisplayModeTimeoutsTaken.UseVisualStyleBackColor = true;
			// 
			// rbTimeoutsDisplayModeTimeoutsLeft
			// 
			this.rbTimeoutsDisplayModeTimeoutsLeft.AutoSize = true;
			this.rbTimeoutsDisplayModeTimeoutsLeft.Location = new System.Drawing.Point(0, 0);
			this.rbTimeoutsDisplayModeTimeoutsLeft.Name = "rbTimeoutsDisplayModeTimeoutsLeft";
			this.rbTimeoutsDisplayModeTimeoutsLeft.Size = new System.Drawing.Size(155, 17);
			this.rbTimeoutsDisplayModeTimeoutsLeft.TabIndex = 0;
			this.rbTimeoutsDisplayModeTimeoutsLeft.TabStop = true;
			this.rbTimeoutsDisplayModeTimeoutsLeft.Text = "Timeouts left (counts down)";
			this.rbTimeoutsDisplayModeTimeoutsLeft.UseVisualStyleBackColor = true;
			// 
			// lblTimeoutsDisplayMode
			// 
			this.lblTimeoutsDisplayMode.AutoSize = true;
			this.lblTimeoutsDisplayMode.Location = new System.Drawing.Point(622, 63);
			this.lblTimeoutsDisplayMode.Name = "lblTimeoutsDisplayMode";
			this.lblTimeoutsDisplayMode.Size = new System.Drawing.Size(88, 13);
			this.lblTimeoutsDisplayMode.TabIndex = 22;
			this.lblTimeoutsDisplayMode.Text = "Timeouts display:";
			// 
			// pnlScoreboardLayout
			// 
			this.pnlScoreboardLayout.AutoSize = true;
			this.pnlScoreboardLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlScoreboardLayout.Controls.Add(this.rbScoreboardLayoutWithoutPenalties);
			this.pnlScoreboardLayout.Controls.Add(this.nsShowAndRunPenaltyCount);
			this.pnlScoreboardLayout.Controls.Add(this.lblShowPenaltyCount);
			this.pnlScoreboardLayout.Controls.Add(this.lblScoreboardLayout);
			this.pnlScoreboardLayout.Controls.Add(this.rbScoreboardLayoutMinimal);
			this.pnlScoreboardLayout.Controls.Add(this.rbScoreboardLayoutWithPenalties);
			this.pnlScoreboardLayout.Location = new System.Drawing.Point(79, 26);
			this.pnlScoreboardLayout.Name = "pnlScoreboardLayout";
			this.pnlScoreboardLayout.Size = new System.Drawing.Size(318, 105);
			this.pnlScoreboardLayout.TabIndex = 0;
			// 
			// rbScoreboardLayoutWithoutPenalties
			// 
			this.rbScoreboardLayoutWithoutPenalties.AutoSize = true;
			this.rbScoreboardLayoutWithoutPenalties.Location = new System.Drawing.Point(24, 39);
			this.rbScoreboardLayoutWithoutPenalties.Name = "rbScoreboardLayoutWithoutPenalties";
			this.rbScoreboardLayoutWithoutPenalties.Size = new System.Drawing.Size(275, 17);
			this.rbScoreboardLayoutWithoutPenalties.TabIndex = 2;
			this.rbScoreboardLayoutWithoutPenalties.Text = "Without exclusions; with top title/pictures, team logos";
			this.rbScoreboardLayoutWithoutPenalties.UseVisualStyleBackColor = true;
			// 
			// nsShowAndRunPenaltyCount
			// 
			this.nsShowAndRunPenaltyCount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsShowAndRunPenaltyCount.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nsShowAndRunPenaltyCount.BoxWidth = 25;
			this.nsShowAndRunPenaltyCount.ButtonWidth = 20;
			this.nsShowAndRunPenaltyCount.ButtonWidthAutoSize = true;
			this.nsShowAndRunPenaltyCount.CanClear = false;
			this.nsShowAndRunPenaltyCount.DecimalPlaces = 0;
			this.nsShowAndRunPenaltyCount.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsShowAndRunPenaltyCount.InterceptArrowKeys = true;
			this.nsShowAndRunPenaltyCount.IsEmpty = false;
			this.nsShowAndRunPenaltyCount.Location = new System.Drawing.Point(209, 82);
			this.nsShowAndRunPenaltyCount.Maximum = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.nsShowAndRunPenaltyCount.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.nsShowAndRunPenaltyCount.Name = "nsShowAndRunPenaltyCount";
			this.nsShowAndRunPenaltyCount.ReadOnly = false;
			this.nsShowAndRunPenaltyCount.ShowClearButton = false;
			this.nsShowAndRunPenaltyCount.Size = new System.Drawing.Size(65, 20);
			this.nsShowAndRunPenaltyCount.TabIndex = 5;
			this.nsShowAndRunPenaltyCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.nsShowAndRunPenaltyCount.Value = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.nsShowAndRunPenaltyCount.ValueString = "2";
			// 
			// lblShowPenaltyCount
			// 
			this.lblShowPenaltyCount.AutoSize = true;
			this.lblShowPenaltyCount.Location = new System.Drawing.Point(54, 85);
			this.lblShowPenaltyCount.Name = "lblShowPenaltyCount";
			this.lblShowPenaltyCount.Size = new System.Drawing.Size(151, 13);
			this.lblShowPenaltyCount.TabIndex = 4;
			this.lblShowPenaltyCount.Text = "Number of exclusions to show:";
			// 
			// lblScoreboardLayout
			// 
			this.lblScoreboardLayout.AutoSize = true;
			this.lblScoreboardLayout.Location = new System.Drawing.Point(0, 0);
			this.lblScoreboardLayout.Name = "lblScoreboardLayout";
			this.lblScoreboardLayout.Size = new System.Drawing.Size(96, 13);
			this.lblScoreboardLayout.TabIndex = 0;
			this.lblScoreboardLayout.Text = "Scoreboard layout:";
			// 
			// rbScoreboardLayoutMinimal
			// 
			this.rbScoreboardLayoutMinimal.AutoSize = true;
			this.rbScoreboardLayoutMinimal.Location = new System.Drawing.Point(24, 16);
			this.rbScoreboardLayoutMinimal.Name = "rbScoreboardLayoutMinimal";
			this.rbScoreboardLayoutMinimal.Size = new System.Drawing.Size(291, 17);
			this.rbScoreboardLayoutMinimal.TabIndex = 1;
			this.rbScoreboardLayoutMinimal.Text = "Minimal: without exclusions, top title/pictures, team logos";
			this.rbScoreboardLayoutMinimal.UseVisualStyleBackColor = true;
			// 
			// rbScoreboardLayoutWithPenalties
			// 
			this.rbScoreboardLayoutWithPenalties.AutoSize = true;
			this.rbScoreboardLayoutWithPenalties.Location = new System.Drawing.Point(24, 62);
			this.rbScoreboardLayoutWithPenalties.Name = "rbScoreboardLayoutWithPenalties";
			this.rbScoreboardLayoutWithPenalties.Size = new System.Drawing.Size(241, 17);
			this.rbScoreboardLayoutWithPenalties.TabIndex = 3;
			this.rbScoreboardLayoutWithPenalties.Text = "With exclusions, top title/pictures, team logos:";
			this.rbScoreboardLayoutWithPenalties.UseVisualStyleBackColor = true;
			// 
			// lblCommonPenaltyLengths
			// 
			this.lblCommonPenaltyLengths.AutoSize = true;
			this.lblCommonPenaltyLengths.Location = new System.Drawing.Point(622, 342);
			this.lblCommonPenaltyLengths.Name = "lblCommonPenaltyLengths";
			this.lblCommonPenaltyLengths.Size = new System.Drawing.Size(135, 13);
			this.lblCommonPenaltyLengths.TabIndex = 31;
			this.lblCommonPenaltyLengths.Text = "Common exclusion lengths:";
			// 
			// ctlCommonPenaltyLengths
			// 
			this.ctlCommonPenaltyLengths.Location = new System.Drawing.Point(625, 358);
			this.ctlCommonPenaltyLengths.Name = "ctlCommonPenaltyLengths";
			this.ctlCommonPenaltyLengths.Options = commonPenaltyLengthOption1;
			this.ctlCommonPenaltyLengths.PenaltyLengthMaxMinutes = ((long)0);
			this.ctlCommonPenaltyLengths.PenaltyLengthMaxSeconds = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.ctlCommonPenaltyLengths.PenaltyLengthSecondsDecimals = 0;
			this.ctlCommonPenaltyLengths.Size = new System.Drawing.Size(159, 100);
			this.ctlCommonPenaltyLengths.TabIndex = 32;
			// 
			// lblTimeout2WarningSoundEnabled
			// 
			this.lblTimeout2WarningSoundEnabled.AutoSize = true;
			this.lblTimeout2WarningSoundEnabled.Location = new System.Drawing.Point(426, 406);
			this.lblTimeout2WarningSoundEnabled.Name = "lblTimeout2WarningSoundEnabled";
			this.lblTimeout2WarningSoundEnabled.Size = new System.Drawing.Size(100, 13);
			this.lblTimeout2WarningSoundEnabled.TabIndex = 16;
			this.lblTimeout2WarningSoundEnabled.Text = "remaining in timeout";
			// 
			// tsTimeout2WarningSoundTimeRemaining
			// 
			this.tsTimeout2WarningSoundTimeRemaining.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTimeout2WarningSoundTimeRemaining.BackColor = System.Drawing.Color.Transparent;
			this.tsTimeout2WarningSoundTimeRemaining.BoxWidthHours = ((long)30);
			this.tsTimeout2WarningSoundTimeRemaining.BoxWidthMinutes = ((long)25);
			this.tsTimeout2WarningSoundTimeRemaining.BoxWidthSeconds = ((long)25);
			this.tsTimeout2WarningSoundTimeRemaining.ButtonWidth = 20;
			this.tsTimeout2WarningSoundTimeRemaining.ButtonWidthAutoSize = false;
			this.tsTimeout2WarningSoundTimeRemaining.CanClear = false;
			this.tsTimeout2WarningSoundTimeRemaining.IsEmpty = false;
			this.tsTimeout2WarningSoundTimeRemaining.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout2WarningSoundTimeRemaining.LabelWidth = ((long)0);
			this.tsTimeout2WarningSoundTimeRemaining.Location = new System.Drawing.Point(283, 404);
			this.tsTimeout2WarningSoundTimeRemaining.MaxHours = ((long)0);
			this.tsTimeout2WarningSoundTimeRemaining.MaxMinutes = ((long)99);
			this.tsTimeout2WarningSoundTimeRemaining.MaxSeconds = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.tsTimeout2WarningSoundTimeRemaining.MinHours = ((long)0);
			this.tsTimeout2WarningSoundTimeRemaining.MinMinutes = ((long)0);
			this.tsTimeout2WarningSoundTimeRemaining.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsTimeout2WarningSoundTimeRemaining.Name = "tsTimeout2WarningSoundTimeRemaining";
			this.tsTimeout2WarningSoundTimeRemaining.SecondsDecimals = 0;
			this.tsTimeout2WarningSoundTimeRemaining.ShowClearButton = false;
			this.tsTimeout2WarningSoundTimeRemaining.Size = new System.Drawing.Size(140, 20);
			this.tsTimeout2WarningSoundTimeRemaining.TabIndex = 15;
			this.tsTimeout2WarningSoundTimeRemaining.Time = System.TimeSpan.Parse("00:00:00");
			this.tsTimeout2WarningSoundTimeRemaining.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout2WarningSoundTimeRemaining.TimeLabel = "";
			// 
			// chkTimeout2WarningSoundEnabled
			// 
			this.chkTimeout2WarningSoundEnabled.AutoSize = true;
			this.chkTimeout2WarningSoundEnabled.Location = new System.Drawing.Point(109, 406);
			this.chkTimeout2WarningSoundEnabled.Name = "chkTimeout2WarningSoundEnabled";
			this.chkTimeout2WarningSoundEnabled.Size = new System.Drawing.Size(174, 17);
			this.chkTimeout2WarningSoundEnabled.TabIndex = 14;
			this.chkTimeout2WarningSoundEnabled.Text = "Play Timeout Warning sound at";
			this.chkTimeout2WarningSoundEnabled.UseVisualStyleBackColor = true;
			// 
			// chkTimeout2StartSoundEnabled
			// 
			this.chkTimeout2StartSoundEnabled.AutoSize = true;
			this.chkTimeout2StartSoundEnabled.Location = new System.Drawing.Point(109, 383);
			this.chkTimeout2StartSoundEnabled.Name = "chkTimeout2StartSoundEnabled";
			this.chkTimeout2StartSoundEnabled.Size = new System.Drawing.Size(255, 17);
			this.chkTimeout2StartSoundEnabled.TabIndex = 13;
			this.chkTimeout2StartSoundEnabled.Text = "When timeout starts, play Start of Timeout sound";
			this.chkTimeout2StartSoundEnabled.UseVisualStyleBackColor = true;
			// 
			// lblTimeout2
			// 
			this.lblTimeout2.AutoSize = true;
			this.lblTimeout2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeout2.Location = new System.Drawing.Point(79, 338);
			this.lblTimeout2.Name = "lblTimeout2";
			this.lblTimeout2.Size = new System.Drawing.Size(67, 13);
			this.lblTimeout2.TabIndex = 11;
			this.lblTimeout2.Text = "Timeout 2:";
			// 
			// lblTimeout1WarningSoundEnabled
			// 
			this.lblTimeout1WarningSoundEnabled.AutoSize = true;
			this.lblTimeout1WarningSoundEnabled.Location = new System.Drawing.Point(426, 314);
			this.lblTimeout1WarningSoundEnabled.Name = "lblTimeout1WarningSoundEnabled";
			this.lblTimeout1WarningSoundEnabled.Size = new System.Drawing.Size(100, 13);
			this.lblTimeout1WarningSoundEnabled.TabIndex = 10;
			this.lblTimeout1WarningSoundEnabled.Text = "remaining in timeout";
			// 
			// tsTimeout1WarningSoundTimeRemaining
			// 
			this.tsTimeout1WarningSoundTimeRemaining.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTimeout1WarningSoundTimeRemaining.BackColor = System.Drawing.Color.Transparent;
			this.tsTimeout1WarningSoundTimeRemaining.BoxWidthHours = ((long)30);
			this.tsTimeout1WarningSoundTimeRemaining.BoxWidthMinutes = ((long)25);
			this.tsTimeout1WarningSoundTimeRemaining.BoxWidthSeconds = ((long)25);
			this.tsTimeout1WarningSoundTimeRemaining.ButtonWidth = 20;
			this.tsTimeout1WarningSoundTimeRemaining.ButtonWidthAutoSize = false;
			this.tsTimeout1WarningSoundTimeRemaining.CanClear = false;
			this.tsTimeout1WarningSoundTimeRemaining.IsEmpty = false;
			this.tsTimeout1WarningSoundTimeRemaining.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout1WarningSoundTimeRemaining.LabelWidth = ((long)0);
			this.tsTimeout1WarningSoundTimeRemaining.Location = new System.Drawing.Point(283, 312);
			this.tsTimeout1WarningSoundTimeRemaining.MaxHours = ((long)0);
			this.tsTimeout1WarningSoundTimeRemaining.MaxMinutes = ((long)99);
			this.tsTimeout1WarningSoundTimeRemaining.MaxSeconds = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.tsTimeout1WarningSoundTimeRemaining.MinHours = ((long)0);
			this.tsTimeout1WarningSoundTimeRemaining.MinMinutes = ((long)0);
			this.tsTimeout1WarningSoundTimeRemaining.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsTimeout1WarningSoundTimeRemaining.Name = "tsTimeout1WarningSoundTimeRemaining";
			this.tsTimeout1WarningSoundTimeRemaining.SecondsDecimals = 0;
			this.tsTimeout1WarningSoundTimeRemaining.ShowClearButton = false;
			this.tsTimeout1WarningSoundTimeRemaining.Size = new System.Drawing.Size(140, 20);
			this.tsTimeout1WarningSoundTimeRemaining.TabIndex = 9;
			this.tsTimeout1WarningSoundTimeRemaining.Time = System.TimeSpan.Parse("00:00:00");
			this.tsTimeout1WarningSoundTimeRemaining.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout1WarningSoundTimeRemaining.TimeLabel = "";
			// 
			// chkTimeout1WarningSoundEnabled
			// 
			this.chkTimeout1WarningSoundEnabled.AutoSize = true;
			this.chkTimeout1WarningSoundEnabled.Location = new System.Drawing.Point(109, 314);
			this.chkTimeout1WarningSoundEnabled.Name = "chkTimeout1WarningSoundEnabled";
			this.chkTimeout1WarningSoundEnabled.Size = new System.Drawing.Size(174, 17);
			this.chkTimeout1WarningSoundEnabled.TabIndex = 8;
			this.chkTimeout1WarningSoundEnabled.Text = "Play Timeout Warning sound at";
			this.chkTimeout1WarningSoundEnabled.UseVisualStyleBackColor = true;
			// 
			// chkTimeout1StartSoundEnabled
			// 
			this.chkTimeout1StartSoundEnabled.AutoSize = true;
			this.chkTimeout1StartSoundEnabled.Location = new System.Drawing.Point(109, 291);
			this.chkTimeout1StartSoundEnabled.Name = "chkTimeout1StartSoundEnabled";
			this.chkTimeout1StartSoundEnabled.Size = new System.Drawing.Size(255, 17);
			this.chkTimeout1StartSoundEnabled.TabIndex = 7;
			this.chkTimeout1StartSoundEnabled.Text = "When timeout starts, play Start of Timeout sound";
			this.chkTimeout1StartSoundEnabled.UseVisualStyleBackColor = true;
			// 
			// lblTimeout1
			// 
			this.lblTimeout1.AutoSize = true;
			this.lblTimeout1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeout1.Location = new System.Drawing.Point(79, 246);
			this.lblTimeout1.Name = "lblTimeout1";
			this.lblTimeout1.Size = new System.Drawing.Size(67, 13);
			this.lblTimeout1.TabIndex = 5;
			this.lblTimeout1.Text = "Timeout 1:";
			// 
			// chkSyncPenaltiesToPeriodTime
			// 
			this.chkSyncPenaltiesToPeriodTime.AutoSize = true;
			this.chkSyncPenaltiesToPeriodTime.Location = new System.Drawing.Point(625, 480);
			this.chkSyncPenaltiesToPeriodTime.Name = "chkSyncPenaltiesToPeriodTime";
			this.chkSyncPenaltiesToPeriodTime.Size = new System.Drawing.Size(168, 17);
			this.chkSyncPenaltiesToPeriodTime.TabIndex = 33;
			this.chkSyncPenaltiesToPeriodTime.Text = "Sync exclusions to period time";
			this.chkSyncPenaltiesToPeriodTime.UseVisualStyleBackColor = true;
			// 
			// chkShotClockScreenExpirationBorderShotClockExpires
			// 
			this.chkShotClockScreenExpirationBorderShotClockExpires.AutoSize = true;
			this.chkShotClockScreenExpirationBorderShotClockExpires.Location = new System.Drawing.Point(646, 190);
			this.chkShotClockScreenExpirationBorderShotClockExpires.Name = "chkShotClockScreenExpirationBorderShotClockExpires";
			this.chkShotClockScreenExpirationBorderShotClockExpires.Size = new System.Drawing.Size(113, 17);
			this.chkShotClockScreenExpirationBorderShotClockExpires.TabIndex = 26;
			this.chkShotClockScreenExpirationBorderShotClockExpires.Text = "Shot clock expires";
			this.chkShotClockScreenExpirationBorderShotClockExpires.UseVisualStyleBackColor = true;
			// 
			// chkShotClockScreenExpirationBorderPeriodTimeExpires
			// 
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.AutoSize = true;
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Location = new System.Drawing.Point(646, 167);
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Name = "chkShotClockScreenExpirationBorderPeriodTimeExpires";
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Size = new System.Drawing.Size(114, 17);
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.TabIndex = 25;
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Text = "Period time expires";
			this.chkShotClockScreenExpirationBorderPeriodTimeExpires.UseVisualStyleBackColor = true;
			// 
			// lblShotClockScreenExpirationBorder
			// 
			this.lblShotClockScreenExpirationBorder.AutoSize = true;
			this.lblShotClockScreenExpirationBorder.Location = new System.Drawing.Point(622, 151);
			this.lblShotClockScreenExpirationBorder.Name = "lblShotClockScreenExpirationBorder";
			this.lblShotClockScreenExpirationBorder.Size = new System.Drawing.Size(242, 13);
			this.lblShotClockScreenExpirationBorder.TabIndex = 24;
			this.lblShotClockScreenExpirationBorder.Text = "Shot Clock Screen shows expiration border when:";
			// 
			// nsNumberOfRegularPeriodsInGame
			// 
			this.nsNumberOfRegularPeriodsInGame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsNumberOfRegularPeriodsInGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nsNumberOfRegularPeriodsInGame.BoxWidth = 25;
			this.nsNumberOfRegularPeriodsInGame.ButtonWidth = 20;
			this.nsNumberOfRegularPeriodsInGame.ButtonWidthAutoSize = true;
			this.nsNumberOfRegularPeriodsInGame.CanClear = false;
			this.nsNumberOfRegularPeriodsInGame.DecimalPlaces = 0;
			this.nsNumberOfRegularPeriodsInGame.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsNumberOfRegularPeriodsInGame.InterceptArrowKeys = true;
			this.nsNumberOfRegularPeriodsInGame.IsEmpty = false;
			this.nsNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(808, 247);
			this.nsNumberOfRegularPeriodsInGame.Maximum = new decimal(new int[] {
			9,
			0,
			0,
			0});
			this.nsNumberOfRegularPeriodsInGame.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsNumberOfRegularPeriodsInGame.Name = "nsNumberOfRegularPeriodsInGame";
			this.nsNumberOfRegularPeriodsInGame.ReadOnly = false;
			this.nsNumberOfRegularPeriodsInGame.ShowClearButton = false;
			this.nsNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(65, 20);
			this.nsNumberOfRegularPeriodsInGame.TabIndex = 28;
			this.nsNumberOfRegularPeriodsInGame.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.nsNumberOfRegularPeriodsInGame.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsNumberOfRegularPeriodsInGame.ValueString = "1";
			// 
			// tsShotClockLength2
			// 
			this.tsShotClockLength2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsShotClockLength2.BackColor = System.Drawing.Color.Transparent;
			this.tsShotClockLength2.BoxWidthHours = ((long)30);
			this.tsShotClockLength2.BoxWidthMinutes = ((long)25);
			this.tsShotClockLength2.BoxWidthSeconds = ((long)25);
			this.tsShotClockLength2.ButtonWidth = 20;
			this.tsShotClockLength2.ButtonWidthAutoSize = false;
			this.tsShotClockLength2.CanClear = false;
			this.tsShotClockLength2.IsEmpty = false;
			this.tsShotClockLength2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsShotClockLength2.LabelWidth = ((long)279);
			this.tsShotClockLength2.Location = new System.Drawing.Point(79, 456);
			this.tsShotClockLength2.MaxHours = ((long)0);
			this.tsShotClockLength2.MaxMinutes = ((long)0);
			this.tsShotClockLength2.MaxSeconds = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.tsShotClockLength2.MinHours = ((long)0);
			this.tsShotClockLength2.MinMinutes = ((long)0);
			this.tsShotClockLength2.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsShotClockLength2.Name = "tsShotClockLength2";
			this.tsShotClockLength2.SecondsDecimals = 0;
			this.tsShotClockLength2.ShowClearButton = false;
			this.tsShotClockLength2.Size = new System.Drawing.Size(344, 20);
			this.tsShotClockLength2.TabIndex = 18;
			this.tsShotClockLength2.Time = System.TimeSpan.Parse("00:00:00");
			this.tsShotClockLength2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsShotClockLength2.TimeLabel = "Shot clock duration 2:";
			// 
			// tsShotClockLength1
			// 
			this.tsShotClockLength1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsShotClockLength1.BackColor = System.Drawing.Color.Transparent;
			this.tsShotClockLength1.BoxWidthHours = ((long)30);
			this.tsShotClockLength1.BoxWidthMinutes = ((long)25);
			this.tsShotClockLength1.BoxWidthSeconds = ((long)25);
			this.tsShotClockLength1.ButtonWidth = 20;
			this.tsShotClockLength1.ButtonWidthAutoSize = false;
			this.tsShotClockLength1.CanClear = false;
			this.tsShotClockLength1.IsEmpty = false;
			this.tsShotClockLength1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsShotClockLength1.LabelWidth = ((long)279);
			this.tsShotClockLength1.Location = new System.Drawing.Point(79, 430);
			this.tsShotClockLength1.MaxHours = ((long)0);
			this.tsShotClockLength1.MaxMinutes = ((long)0);
			this.tsShotClockLength1.MaxSeconds = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.tsShotClockLength1.MinHours = ((long)0);
			this.tsShotClockLength1.MinMinutes = ((long)0);
			this.tsShotClockLength1.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsShotClockLength1.Name = "tsShotClockLength1";
			this.tsShotClockLength1.SecondsDecimals = 0;
			this.tsShotClockLength1.ShowClearButton = false;
			this.tsShotClockLength1.Size = new System.Drawing.Size(344, 20);
			this.tsShotClockLength1.TabIndex = 17;
			this.tsShotClockLength1.Time = System.TimeSpan.Parse("00:00:00");
			this.tsShotClockLength1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsShotClockLength1.TimeLabel = "Shot clock duration 1:";
			// 
			// tsTimeout2
			// 
			this.tsTimeout2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTimeout2.BackColor = System.Drawing.Color.Transparent;
			this.tsTimeout2.BoxWidthHours = ((long)30);
			this.tsTimeout2.BoxWidthMinutes = ((long)25);
			this.tsTimeout2.BoxWidthSeconds = ((long)25);
			this.tsTimeout2.ButtonWidth = 20;
			this.tsTimeout2.ButtonWidthAutoSize = false;
			this.tsTimeout2.CanClear = false;
			this.tsTimeout2.IsEmpty = false;
			this.tsTimeout2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout2.LabelWidth = ((long)177);
			this.tsTimeout2.Location = new System.Drawing.Point(106, 357);
			this.tsTimeout2.MaxHours = ((long)0);
			this.tsTimeout2.MaxMinutes = ((long)99);
			this.tsTimeout2.MaxSeconds = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.tsTimeout2.MinHours = ((long)0);
			this.tsTimeout2.MinMinutes = ((long)0);
			this.tsTimeout2.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsTimeout2.Name = "tsTimeout2";
			this.tsTimeout2.SecondsDecimals = 0;
			this.tsTimeout2.ShowClearButton = false;
			this.tsTimeout2.Size = new System.Drawing.Size(317, 20);
			this.tsTimeout2.TabIndex = 12;
			this.tsTimeout2.Time = System.TimeSpan.Parse("00:00:00");
			this.tsTimeout2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout2.TimeLabel = "Timeout duration:";
			// 
			// tsTimeout1
			// 
			this.tsTimeout1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTimeout1.BackColor = System.Drawing.Color.Transparent;
			this.tsTimeout1.BoxWidthHours = ((long)30);
			this.tsTimeout1.BoxWidthMinutes = ((long)25);
			this.tsTimeout1.BoxWidthSeconds = ((long)25);
			this.tsTimeout1.ButtonWidth = 20;
			this.tsTimeout1.ButtonWidthAutoSize = false;
			this.tsTimeout1.CanClear = false;
			this.tsTimeout1.IsEmpty = false;
			this.tsTimeout1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout1.LabelWidth = ((long)177);
			this.tsTimeout1.Location = new System.Drawing.Point(106, 265);
			this.tsTimeout1.MaxHours = ((long)0);
			this.tsTimeout1.MaxMinutes = ((long)99);
			this.tsTimeout1.MaxSeconds = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.tsTimeout1.MinHours = ((long)0);
			this.tsTimeout1.MinMinutes = ((long)0);
			this.tsTimeout1.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsTimeout1.Name = "tsTimeout1";
			this.tsTimeout1.SecondsDecimals = 0;
			this.tsTimeout1.ShowClearButton = false;
			this.tsTimeout1.Size = new System.Drawing.Size(317, 20);
			this.tsTimeout1.TabIndex = 6;
			this.tsTimeout1.Time = System.TimeSpan.Parse("00:00:00");
			this.tsTimeout1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTimeout1.TimeLabel = "Timeout duration:";
			// 
			// tsPeriodLength
			// 
			this.tsPeriodLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsPeriodLength.BackColor = System.Drawing.Color.Transparent;
			this.tsPeriodLength.BoxWidthHours = ((long)30);
			this.tsPeriodLength.BoxWidthMinutes = ((long)25);
			this.tsPeriodLength.BoxWidthSeconds = ((long)25);
			this.tsPeriodLength.ButtonWidth = 20;
			this.tsPeriodLength.ButtonWidthAutoSize = false;
			this.tsPeriodLength.CanClear = false;
			this.tsPeriodLength.IsEmpty = false;
			this.tsPeriodLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsPeriodLength.LabelWidth = ((long)204);
			this.tsPeriodLength.Location = new System.Drawing.Point(79, 220);
			this.tsPeriodLength.MaxHours = ((long)0);
			this.tsPeriodLength.MaxMinutes = ((long)99);
			this.tsPeriodLength.MaxSeconds = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.tsPeriodLength.MinHours = ((long)0);
			this.tsPeriodLength.MinMinutes = ((long)0);
			this.tsPeriodLength.MinSeconds = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.tsPeriodLength.Name = "tsPeriodLength";
			this.tsPeriodLength.SecondsDecimals = 0;
			this.tsPeriodLength.ShowClearButton = false;
			this.tsPeriodLength.Size = new System.Drawing.Size(344, 20);
			this.tsPeriodLength.TabIndex = 4;
			this.tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
			this.tsPeriodLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsPeriodLength.TimeLabel = "Period time duration:";
			// 
			// cdsPeriodClockDirection
			// 
			this.cdsPeriodClockDirection.BackColor = System.Drawing.Color.Transparent;
			this.cdsPeriodClockDirection.BoxWidth = ((long)70);
			this.cdsPeriodClockDirection.ClockDirectionLabel = "Period time direction:";
			this.cdsPeriodClockDirection.ClockDirectionSetting = MD.Timing.TimeKeeper.CountDirectionEnum.Down;
			this.cdsPeriodClockDirection.LabelWidth = ((long)140);
			this.cdsPeriodClockDirection.Location = new System.Drawing.Point(79, 172);
			this.cdsPeriodClockDirection.Name = "cdsPeriodClockDirection";
			this.cdsPeriodClockDirection.Size = new System.Drawing.Size(210, 21);
			this.cdsPeriodClockDirection.TabIndex = 1;
			// 
			// cboOvertimePeriodIndicator
			// 
			this.cboOvertimePeriodIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOvertimePeriodIndicator.FormattingEnabled = true;
			this.cboOvertimePeriodIndicator.Items.AddRange(new object[] {
			"A",
			"b",
			"C",
			"c",
			"d",
			"E",
			"F",
			"g",
			"H",
			"h",
			"I",
			"i",
			"J",
			"L",
			"o",
			"P",
			"S",
			"U",
			"u",
			"y",
			"-"});
			this.cboOvertimePeriodIndicator.Location = new System.Drawing.Point(755, 275);
			this.cboOvertimePeriodIndicator.Name = "cboOvertimePeriodIndicator";
			this.cboOvertimePeriodIndicator.Size = new System.Drawing.Size(47, 21);
			this.cboOvertimePeriodIndicator.TabIndex = 30;
			// 
			// lblOvertimePeriodIndicator
			// 
			this.lblOvertimePeriodIndicator.AutoSize = true;
			this.lblOvertimePeriodIndicator.Location = new System.Drawing.Point(622, 278);
			this.lblOvertimePeriodIndicator.Name = "lblOvertimePeriodIndicator";
			this.lblOvertimePeriodIndicator.Size = new System.Drawing.Size(127, 13);
			this.lblOvertimePeriodIndicator.TabIndex = 29;
			this.lblOvertimePeriodIndicator.Text = "Overtime period indicator:";
			// 
			// lblNumberOfRegularPeriodsInGame
			// 
			this.lblNumberOfRegularPeriodsInGame.AutoSize = true;
			this.lblNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(622, 251);
			this.lblNumberOfRegularPeriodsInGame.Name = "lblNumberOfRegularPeriodsInGame";
			this.lblNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(180, 13);
			this.lblNumberOfRegularPeriodsInGame.TabIndex = 27;
			this.lblNumberOfRegularPeriodsInGame.Text = "Number of regular periods in a game:";
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(290, 204);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(51, 13);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "Minutes";
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(363, 204);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(56, 13);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "Seconds";
			// 
			// tabTeams
			// 
			this.tabTeams.Controls.Add(this.Button2);
			this.tabTeams.Controls.Add(this.Button1);
			this.tabTeams.Controls.Add(this.btnTeam2Import);
			this.tabTeams.Controls.Add(this.btnTeam2Export);
			this.tabTeams.Controls.Add(this.gbTeam2);
			this.tabTeams.Controls.Add(this.btnTeam1Import);
			this.tabTeams.Controls.Add(this.btnTeam1Export);
			this.tabTeams.Controls.Add(this.gbTeam1);
			this.tabTeams.Location = new System.Drawing.Point(4, 22);
			this.tabTeams.Name = "tabTeams";
			this.tabTeams.Size = new System.Drawing.Size(952, 567);
			this.tabTeams.TabIndex = 6;
			this.tabTeams.Text = "Teams";
			this.tabTeams.UseVisualStyleBackColor = true;
			// 
			// Button2
			// 
			this.Button2.Image = global::Water_Polo_Scoreboard_Pro.My.Resources.Resources.file_export;
			this.Button2.Location = new System.Drawing.Point(337, 49);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(23, 23);
			this.Button2.TabIndex = 6;
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Visible = false;
			// 
			// Button1
			// 
			this.Button1.Image = global::Water_Polo_Scoreboard_Pro.My.Resources.Resources.file_import;
			this.Button1.Location = new System.Drawing.Point(366, 49);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(23, 23);
			this.Button1.TabIndex = 7;
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Visible = false;
			// 
			// btnTeam2Import
			// 
			this.btnTeam2Import.Location = new System.Drawing.Point(695, 90);
			this.btnTeam2Import.Name = "btnTeam2Import";
			this.btnTeam2Import.Size = new System.Drawing.Size(56, 23);
			this.btnTeam2Import.TabIndex = 5;
			this.btnTeam2Import.Text = "Import";
			this.btnTeam2Import.UseVisualStyleBackColor = true;
			// 
			// btnTeam2Export
			// 
			this.btnTeam2Export.Location = new System.Drawing.Point(634, 90);
			this.btnTeam2Export.Name = "btnTeam2Export";
			this.btnTeam2Export.Size = new System.Drawing.Size(56, 23);
			this.btnTeam2Export.TabIndex = 4;
			this.btnTeam2Export.Text = "Export";
			this.btnTeam2Export.UseVisualStyleBackColor = true;
			// 
			// gbTeam2
			// 
			this.gbTeam2.Controls.Add(this.tsTeamNameTeam2);
			this.gbTeam2.Controls.Add(this.psTeamLogoTeam2);
			this.gbTeam2.Location = new System.Drawing.Point(546, 95);
			this.gbTeam2.Name = "gbTeam2";
			this.gbTeam2.Size = new System.Drawing.Size(222, 216);
			this.gbTeam2.TabIndex = 3;
			this.gbTeam2.TabStop = false;
			this.gbTeam2.Text = "Team 2:";
			// 
			// tsTeamNameTeam2
			// 
			this.tsTeamNameTeam2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTeamNameTeam2.BackColor = System.Drawing.Color.Transparent;
			this.tsTeamNameTeam2.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTeamNameTeam2.BoxWidth = ((long)100);
			this.tsTeamNameTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTeamNameTeam2.LabelWidth = ((long)80);
			this.tsTeamNameTeam2.Location = new System.Drawing.Point(17, 32);
			this.tsTeamNameTeam2.MaxLength = 24;
			this.tsTeamNameTeam2.Name = "tsTeamNameTeam2";
			this.tsTeamNameTeam2.SelectionLength = 0;
			this.tsTeamNameTeam2.SelectionStart = 0;
			this.tsTeamNameTeam2.Size = new System.Drawing.Size(180, 20);
			this.tsTeamNameTeam2.TabIndex = 0;
			this.tsTeamNameTeam2.Text = null;
			this.tsTeamNameTeam2.TextLabel = "Team name:";
			this.tsTeamNameTeam2.UseSystemPasswordChar = false;
			// 
			// psTeamLogoTeam2
			// 
			this.psTeamLogoTeam2.BackColor = System.Drawing.Color.Transparent;
			this.psTeamLogoTeam2.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psTeamLogoTeam2.ChangeButtonText = "Change";
			this.psTeamLogoTeam2.ClearButtonText = "Clear";
			this.psTeamLogoTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psTeamLogoTeam2.Location = new System.Drawing.Point(17, 58);
			this.psTeamLogoTeam2.Name = "psTeamLogoTeam2";
			this.psTeamLogoTeam2.Picture = null;
			this.psTeamLogoTeam2.PictureLabel = "Logo:";
			this.psTeamLogoTeam2.PictureSize = new System.Drawing.Size(125, 125);
			this.psTeamLogoTeam2.Size = new System.Drawing.Size(188, 141);
			this.psTeamLogoTeam2.TabIndex = 1;
			// 
			// btnTeam1Import
			// 
			this.btnTeam1Import.Location = new System.Drawing.Point(333, 90);
			this.btnTeam1Import.Name = "btnTeam1Import";
			this.btnTeam1Import.Size = new System.Drawing.Size(56, 23);
			this.btnTeam1Import.TabIndex = 2;
			this.btnTeam1Import.Text = "Import";
			this.btnTeam1Import.UseVisualStyleBackColor = true;
			// 
			// btnTeam1Export
			// 
			this.btnTeam1Export.Location = new System.Drawing.Point(272, 90);
			this.btnTeam1Export.Name = "btnTeam1Export";
			this.btnTeam1Export.Size = new System.Drawing.Size(56, 23);
			this.btnTeam1Export.TabIndex = 1;
			this.btnTeam1Export.Text = "Export";
			this.btnTeam1Export.UseVisualStyleBackColor = true;
			// 
			// gbTeam1
			// 
			this.gbTeam1.Controls.Add(this.tsTeamNameTeam1);
			this.gbTeam1.Controls.Add(this.psTeamLogoTeam1);
			this.gbTeam1.Location = new System.Drawing.Point(184, 95);
			this.gbTeam1.Name = "gbTeam1";
			this.gbTeam1.Size = new System.Drawing.Size(222, 216);
			this.gbTeam1.TabIndex = 0;
			this.gbTeam1.TabStop = false;
			this.gbTeam1.Text = "Team1:";
			// 
			// tsTeamNameTeam1
			// 
			this.tsTeamNameTeam1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTeamNameTeam1.BackColor = System.Drawing.Color.Transparent;
			this.tsTeamNameTeam1.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTeamNameTeam1.BoxWidth = ((long)100);
			this.tsTeamNameTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTeamNameTeam1.LabelWidth = ((long)80);
			this.tsTeamNameTeam1.Location = new System.Drawing.Point(17, 32);
			this.tsTeamNameTeam1.MaxLength = 24;
			this.tsTeamNameTeam1.Name = "tsTeamNameTeam1";
			this.tsTeamNameTeam1.SelectionLength = 0;
			this.tsTeamNameTeam1.SelectionStart = 0;
			this.tsTeamNameTeam1.Size = new System.Drawing.Size(180, 20);
			this.tsTeamNameTeam1.TabIndex = 0;
			this.tsTeamNameTeam1.Text = null;
			this.tsTeamNameTeam1.TextLabel = "Team name:";
			this.tsTeamNameTeam1.UseSystemPasswordChar = false;
			// 
			// psTeamLogoTeam1
			// 
			this.psTeamLogoTeam1.BackColor = System.Drawing.Color.Transparent;
			this.psTeamLogoTeam1.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psTeamLogoTeam1.ChangeButtonText = "Change";
			this.psTeamLogoTeam1.ClearButtonText = "Clear";
			this.psTeamLogoTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psTeamLogoTeam1.Location = new System.Drawing.Point(17, 58);
			this.psTeamLogoTeam1.Name = "psTeamLogoTeam1";
			this.psTeamLogoTeam1.Picture = null;
			this.psTeamLogoTeam1.PictureLabel = "Logo:";
			this.psTeamLogoTeam1.PictureSize = new System.Drawing.Size(125, 125);
			this.psTeamLogoTeam1.Size = new System.Drawing.Size(188, 141);
			this.psTeamLogoTeam1.TabIndex = 1;
			// 
			// tabScreenConfiguration
			// 
			this.tabScreenConfiguration.Controls.Add(this.tlpScreenConfiguration);
			this.tabScreenConfiguration.Location = new System.Drawing.Point(4, 22);
			this.tabScreenConfiguration.Name = "tabScreenConfiguration";
			this.tabScreenConfiguration.Size = new System.Drawing.Size(952, 567);
			this.tabScreenConfiguration.TabIndex = 3;
			this.tabScreenConfiguration.Text = "Screen Configuration";
			this.tabScreenConfiguration.UseVisualStyleBackColor = true;
			// 
			// tlpScreenConfiguration
			// 
			this.tlpScreenConfiguration.ColumnCount = 1;
			this.tlpScreenConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpScreenConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpScreenConfiguration.Controls.Add(this.tlpScreenConfigurationMain, 0, 0);
			this.tlpScreenConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpScreenConfiguration.Location = new System.Drawing.Point(0, 0);
			this.tlpScreenConfiguration.Name = "tlpScreenConfiguration";
			this.tlpScreenConfiguration.RowCount = 1;
			this.tlpScreenConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpScreenConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			this.tlpScreenConfiguration.Size = new System.Drawing.Size(952, 567);
			this.tlpScreenConfiguration.TabIndex = 0;
			// 
			// tlpScreenConfigurationMain
			// 
			this.tlpScreenConfigurationMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tlpScreenConfigurationMain.AutoSize = true;
			this.tlpScreenConfigurationMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpScreenConfigurationMain.ColumnCount = 1;
			this.tlpScreenConfigurationMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpScreenConfigurationMain.Controls.Add(this.gbBackgroundPictures, 0, 1);
			this.tlpScreenConfigurationMain.Controls.Add(this.tlpScreenConfigurationItems, 0, 0);
			this.tlpScreenConfigurationMain.Location = new System.Drawing.Point(318, 0);
			this.tlpScreenConfigurationMain.Margin = new System.Windows.Forms.Padding(0);
			this.tlpScreenConfigurationMain.Name = "tlpScreenConfigurationMain";
			this.tlpScreenConfigurationMain.RowCount = 2;
			this.tlpScreenConfigurationMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpScreenConfigurationMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpScreenConfigurationMain.Size = new System.Drawing.Size(316, 361);
			this.tlpScreenConfigurationMain.TabIndex = 0;
			// 
			// gbBackgroundPictures
			// 
			this.gbBackgroundPictures.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureShotClockScreen);
			this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureDisplayScreen);
			this.gbBackgroundPictures.Location = new System.Drawing.Point(0, 225);
			this.gbBackgroundPictures.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
			this.gbBackgroundPictures.Name = "gbBackgroundPictures";
			this.gbBackgroundPictures.Size = new System.Drawing.Size(316, 136);
			this.gbBackgroundPictures.TabIndex = 1;
			this.gbBackgroundPictures.TabStop = false;
			this.gbBackgroundPictures.Text = "Screen background pictures:";
			// 
			// psPictureBackgroundPictureShotClockScreen
			// 
			this.psPictureBackgroundPictureShotClockScreen.BackColor = System.Drawing.Color.Transparent;
			this.psPictureBackgroundPictureShotClockScreen.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureBackgroundPictureShotClockScreen.ChangeButtonText = "Change";
			this.psPictureBackgroundPictureShotClockScreen.ClearButtonText = "Clear";
			this.psPictureBackgroundPictureShotClockScreen.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureBackgroundPictureShotClockScreen.Location = new System.Drawing.Point(163, 30);
			this.psPictureBackgroundPictureShotClockScreen.Name = "psPictureBackgroundPictureShotClockScreen";
			this.psPictureBackgroundPictureShotClockScreen.Picture = null;
			this.psPictureBackgroundPictureShotClockScreen.PictureLabel = "Shot Clock Screen:";
			this.psPictureBackgroundPictureShotClockScreen.PictureSize = new System.Drawing.Size(75, 75);
			this.psPictureBackgroundPictureShotClockScreen.Size = new System.Drawing.Size(138, 91);
			this.psPictureBackgroundPictureShotClockScreen.TabIndex = 1;
			// 
			// psPictureBackgroundPictureDisplayScreen
			// 
			this.psPictureBackgroundPictureDisplayScreen.BackColor = System.Drawing.Color.Transparent;
			this.psPictureBackgroundPictureDisplayScreen.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureBackgroundPictureDisplayScreen.ChangeButtonText = "Change";
			this.psPictureBackgroundPictureDisplayScreen.ClearButtonText = "Clear";
			this.psPictureBackgroundPictureDisplayScreen.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureBackgroundPictureDisplayScreen.Location = new System.Drawing.Point(15, 30);
			this.psPictureBackgroundPictureDisplayScreen.Name = "psPictureBackgroundPictureDisplayScreen";
			this.psPictureBackgroundPictureDisplayScreen.Picture = null;
			this.psPictureBackgroundPictureDisplayScreen.PictureLabel = "Display Screen:";
			this.psPictureBackgroundPictureDisplayScreen.PictureSize = new System.Drawing.Size(75, 75);
			this.psPictureBackgroundPictureDisplayScreen.Size = new System.Drawing.Size(138, 91);
			this.psPictureBackgroundPictureDisplayScreen.TabIndex = 0;
			// 
			// tlpScreenConfigurationItems
			// 
			this.tlpScreenConfigurationItems.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tlpScreenConfigurationItems.AutoSize = true;
			this.tlpScreenConfigurationItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tlpScreenConfigurationItems.ColumnCount = 1;
			this.tlpScreenConfigurationItems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpScreenConfigurationItems.Controls.Add(this.pnlScoreBanner, 0, 1);
			this.tlpScreenConfigurationItems.Controls.Add(this.pssScreens, 0, 0);
			this.tlpScreenConfigurationItems.Location = new System.Drawing.Point(10, 3);
			this.tlpScreenConfigurationItems.Name = "tlpScreenConfigurationItems";
			this.tlpScreenConfigurationItems.RowCount = 2;
			this.tlpScreenConfigurationItems.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpScreenConfigurationItems.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpScreenConfigurationItems.Size = new System.Drawing.Size(295, 189);
			this.tlpScreenConfigurationItems.TabIndex = 0;
			// 
			// pnlScoreBanner
			// 
			this.pnlScoreBanner.AutoSize = true;
			this.pnlScoreBanner.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlScoreBanner.Controls.Add(this.btnResetScoreBannerWindowState);
			this.pnlScoreBanner.Controls.Add(this.chkShowScoreBanner);
			this.pnlScoreBanner.Location = new System.Drawing.Point(3, 163);
			this.pnlScoreBanner.Name = "pnlScoreBanner";
			this.pnlScoreBanner.Size = new System.Drawing.Size(289, 23);
			this.pnlScoreBanner.TabIndex = 1;
			// 
			// btnResetScoreBannerWindowState
			// 
			this.btnResetScoreBannerWindowState.Location = new System.Drawing.Point(164, 0);
			this.btnResetScoreBannerWindowState.Margin = new System.Windows.Forms.Padding(0);
			this.btnResetScoreBannerWindowState.Name = "btnResetScoreBannerWindowState";
			this.btnResetScoreBannerWindowState.Size = new System.Drawing.Size(125, 23);
			this.btnResetScoreBannerWindowState.TabIndex = 1;
			this.btnResetScoreBannerWindowState.Text = "Reset Size/Position";
			this.btnResetScoreBannerWindowState.UseVisualStyleBackColor = true;
			// 
			// chkShowScoreBanner
			// 
			this.chkShowScoreBanner.AutoSize = true;
			this.chkShowScoreBanner.Location = new System.Drawing.Point(0, 4);
			this.chkShowScoreBanner.Margin = new System.Windows.Forms.Padding(0);
			this.chkShowScoreBanner.Name = "chkShowScoreBanner";
			this.chkShowScoreBanner.Size = new System.Drawing.Size(158, 17);
			this.chkShowScoreBanner.TabIndex = 0;
			this.chkShowScoreBanner.Text = "Show Score Banner Screen";
			this.chkShowScoreBanner.UseVisualStyleBackColor = true;
			// 
			// pssScreens
			// 
			this.pssScreens.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pssScreens.Location = new System.Drawing.Point(3, 40);
			this.pssScreens.Margin = new System.Windows.Forms.Padding(3, 40, 3, 20);
			this.pssScreens.Name = "pssScreens";
			this.pssScreens.ScreenSetupLinkVisible = true;
			this.pssScreens.Size = new System.Drawing.Size(100, 100);
			this.pssScreens.TabIndex = 0;
			// 
			// tabVideos
			// 
			this.tabVideos.Controls.Add(this.chkVideosEnabled);
			this.tabVideos.Controls.Add(this.vpsVideoPlayer);
			this.tabVideos.Location = new System.Drawing.Point(4, 22);
			this.tabVideos.Name = "tabVideos";
			this.tabVideos.Size = new System.Drawing.Size(952, 567);
			this.tabVideos.TabIndex = 7;
			this.tabVideos.Text = "Videos";
			this.tabVideos.UseVisualStyleBackColor = true;
			// 
			// chkVideosEnabled
			// 
			this.chkVideosEnabled.AutoSize = true;
			this.chkVideosEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkVideosEnabled.Location = new System.Drawing.Point(304, 31);
			this.chkVideosEnabled.Name = "chkVideosEnabled";
			this.chkVideosEnabled.Size = new System.Drawing.Size(106, 17);
			this.chkVideosEnabled.TabIndex = 0;
			this.chkVideosEnabled.Text = "Enable videos";
			this.chkVideosEnabled.UseVisualStyleBackColor = true;
			// 
			// vpsVideoPlayer
			// 
			this.vpsVideoPlayer.BackColor = System.Drawing.Color.Transparent;
			this.vpsVideoPlayer.Location = new System.Drawing.Point(334, 65);
			this.vpsVideoPlayer.Name = "vpsVideoPlayer";
			this.vpsVideoPlayer.Options = null;
			this.vpsVideoPlayer.ProgramName = null;
			this.vpsVideoPlayer.Size = new System.Drawing.Size(314, 369);
			this.vpsVideoPlayer.TabIndex = 1;
			// 
			// tabKeys
			// 
			this.tabKeys.Controls.Add(this.ksTeam2ClearExclusions);
			this.tabKeys.Controls.Add(this.ksTeam1ClearExclusions);
			this.tabKeys.Controls.Add(this.ksHornSound);
			this.tabKeys.Controls.Add(this.ksRemovePenalty);
			this.tabKeys.Controls.Add(this.ksSinglePenaltyStop);
			this.tabKeys.Controls.Add(this.ksSinglePenaltyStart);
			this.tabKeys.Controls.Add(this.ksAllPenaltiesStop);
			this.tabKeys.Controls.Add(this.ksAllPenaltiesStart);
			this.tabKeys.Controls.Add(this.ksAllClocksStop);
			this.tabKeys.Controls.Add(this.ksAllClocksStart);
			this.tabKeys.Controls.Add(this.ksShowCorrectionScreen);
			this.tabKeys.Controls.Add(this.lblKeysShotClock);
			this.tabKeys.Controls.Add(this.ksStopShotClock);
			this.tabKeys.Controls.Add(this.ksStartShotClock);
			this.tabKeys.Controls.Add(this.ksPeriodClockStop);
			this.tabKeys.Controls.Add(this.ksPeriodClockStart);
			this.tabKeys.Controls.Add(this.btnKeysPrint);
			this.tabKeys.Controls.Add(this.btnKeysReset);
			this.tabKeys.Controls.Add(this.lblKeysOther);
			this.tabKeys.Controls.Add(this.lblKeysPeriod);
			this.tabKeys.Controls.Add(this.lblKeysClock);
			this.tabKeys.Controls.Add(this.lblKeysClick);
			this.tabKeys.Controls.Add(this.lblKeysTeam2);
			this.tabKeys.Controls.Add(this.lblKeysTeam1);
			this.tabKeys.Controls.Add(this.ksTeam2TimeoutsMinus1);
			this.tabKeys.Controls.Add(this.ksTeam2TimeoutsPlus1);
			this.tabKeys.Controls.Add(this.ksTeam2ScoreMinus1);
			this.tabKeys.Controls.Add(this.ksTeam2ScorePlus1);
			this.tabKeys.Controls.Add(this.ksTeam1TimeoutsMinus1);
			this.tabKeys.Controls.Add(this.ksTeam1TimeoutsPlus1);
			this.tabKeys.Controls.Add(this.ksTeam1ScoreMinus1);
			this.tabKeys.Controls.Add(this.ksTeam1ScorePlus1);
			this.tabKeys.Controls.Add(this.ksShowScoreboard);
			this.tabKeys.Controls.Add(this.ksBuzzerSound);
			this.tabKeys.Controls.Add(this.ksNewGame);
			this.tabKeys.Controls.Add(this.ksClearValue);
			this.tabKeys.Controls.Add(this.ksPeriodMinus1);
			this.tabKeys.Controls.Add(this.ksPeriodPlus1);
			this.tabKeys.Controls.Add(this.ksShowGameClockTimeOfDay);
			this.tabKeys.Controls.Add(this.ksResetShotClock2);
			this.tabKeys.Controls.Add(this.ksResetShotClock1);
			this.tabKeys.Controls.Add(this.ksTimeout2);
			this.tabKeys.Controls.Add(this.ksTimeout1);
			this.tabKeys.Controls.Add(this.ksPeriodClockReset);
			this.tabKeys.Location = new System.Drawing.Point(4, 22);
			this.tabKeys.Name = "tabKeys";
			this.tabKeys.Padding = new System.Windows.Forms.Padding(3);
			this.tabKeys.Size = new System.Drawing.Size(952, 567);
			this.tabKeys.TabIndex = 0;
			this.tabKeys.Text = "Keys";
			this.tabKeys.UseVisualStyleBackColor = true;
			// 
			// ksTeam2ClearExclusions
			// 
			this.ksTeam2ClearExclusions.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam2ClearExclusions.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam2ClearExclusions.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam2ClearExclusions.BoxWidth = ((long)100);
			this.ksTeam2ClearExclusions.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam2ClearExclusions.KeyLabel = "Clear exclusions:";
			this.ksTeam2ClearExclusions.KeyName = null;
			this.ksTeam2ClearExclusions.LabelWidth = ((long)110);
			this.ksTeam2ClearExclusions.Location = new System.Drawing.Point(332, 177);
			this.ksTeam2ClearExclusions.Name = "ksTeam2ClearExclusions";
			this.ksTeam2ClearExclusions.RemoveButtonVisible = true;
			this.ksTeam2ClearExclusions.Size = new System.Drawing.Size(230, 20);
			this.ksTeam2ClearExclusions.TabIndex = 17;
			// 
			// ksTeam1ClearExclusions
			// 
			this.ksTeam1ClearExclusions.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam1ClearExclusions.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam1ClearExclusions.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam1ClearExclusions.BoxWidth = ((long)100);
			this.ksTeam1ClearExclusions.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam1ClearExclusions.KeyLabel = "Clear exclusions:";
			this.ksTeam1ClearExclusions.KeyName = null;
			this.ksTeam1ClearExclusions.LabelWidth = ((long)110);
			this.ksTeam1ClearExclusions.Location = new System.Drawing.Point(20, 177);
			this.ksTeam1ClearExclusions.Name = "ksTeam1ClearExclusions";
			this.ksTeam1ClearExclusions.RemoveButtonVisible = true;
			this.ksTeam1ClearExclusions.Size = new System.Drawing.Size(230, 20);
			this.ksTeam1ClearExclusions.TabIndex = 6;
			// 
			// ksHornSound
			// 
			this.ksHornSound.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksHornSound.BackColor = System.Drawing.Color.Transparent;
			this.ksHornSound.BackColorActive = System.Drawing.Color.Yellow;
			this.ksHornSound.BoxWidth = ((long)100);
			this.ksHornSound.KeyCode = System.Windows.Forms.Keys.None;
			this.ksHornSound.KeyLabel = "Horn sound:";
			this.ksHornSound.KeyName = null;
			this.ksHornSound.LabelWidth = ((long)160);
			this.ksHornSound.Location = new System.Drawing.Point(273, 411);
			this.ksHornSound.Name = "ksHornSound";
			this.ksHornSound.RemoveButtonVisible = true;
			this.ksHornSound.Size = new System.Drawing.Size(280, 20);
			this.ksHornSound.TabIndex = 24;
			// 
			// ksRemovePenalty
			// 
			this.ksRemovePenalty.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksRemovePenalty.BackColor = System.Drawing.Color.Transparent;
			this.ksRemovePenalty.BackColorActive = System.Drawing.Color.Yellow;
			this.ksRemovePenalty.BoxWidth = ((long)100);
			this.ksRemovePenalty.KeyCode = System.Windows.Forms.Keys.None;
			this.ksRemovePenalty.KeyLabel = "Remove exclusion:";
			this.ksRemovePenalty.KeyName = null;
			this.ksRemovePenalty.LabelWidth = ((long)180);
			this.ksRemovePenalty.Location = new System.Drawing.Point(632, 307);
			this.ksRemovePenalty.Name = "ksRemovePenalty";
			this.ksRemovePenalty.RemoveButtonVisible = true;
			this.ksRemovePenalty.Size = new System.Drawing.Size(300, 20);
			this.ksRemovePenalty.TabIndex = 38;
			// 
			// ksSinglePenaltyStop
			// 
			this.ksSinglePenaltyStop.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksSinglePenaltyStop.BackColor = System.Drawing.Color.Transparent;
			this.ksSinglePenaltyStop.BackColorActive = System.Drawing.Color.Yellow;
			this.ksSinglePenaltyStop.BoxWidth = ((long)100);
			this.ksSinglePenaltyStop.KeyCode = System.Windows.Forms.Keys.None;
			this.ksSinglePenaltyStop.KeyLabel = "Stop exclusion time:";
			this.ksSinglePenaltyStop.KeyName = null;
			this.ksSinglePenaltyStop.LabelWidth = ((long)180);
			this.ksSinglePenaltyStop.Location = new System.Drawing.Point(632, 281);
			this.ksSinglePenaltyStop.Name = "ksSinglePenaltyStop";
			this.ksSinglePenaltyStop.RemoveButtonVisible = true;
			this.ksSinglePenaltyStop.Size = new System.Drawing.Size(300, 20);
			this.ksSinglePenaltyStop.TabIndex = 37;
			// 
			// ksSinglePenaltyStart
			// 
			this.ksSinglePenaltyStart.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksSinglePenaltyStart.BackColor = System.Drawing.Color.Transparent;
			this.ksSinglePenaltyStart.BackColorActive = System.Drawing.Color.Yellow;
			this.ksSinglePenaltyStart.BoxWidth = ((long)100);
			this.ksSinglePenaltyStart.KeyCode = System.Windows.Forms.Keys.None;
			this.ksSinglePenaltyStart.KeyLabel = "Start exclusion time:";
			this.ksSinglePenaltyStart.KeyName = null;
			this.ksSinglePenaltyStart.LabelWidth = ((long)180);
			this.ksSinglePenaltyStart.Location = new System.Drawing.Point(632, 255);
			this.ksSinglePenaltyStart.Name = "ksSinglePenaltyStart";
			this.ksSinglePenaltyStart.RemoveButtonVisible = true;
			this.ksSinglePenaltyStart.Size = new System.Drawing.Size(300, 20);
			this.ksSinglePenaltyStart.TabIndex = 36;
			// 
			// ksAllPenaltiesStop
			// 
			this.ksAllPenaltiesStop.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksAllPenaltiesStop.BackColor = System.Drawing.Color.Transparent;
			this.ksAllPenaltiesStop.BackColorActive = System.Drawing.Color.Yellow;
			this.ksAllPenaltiesStop.BoxWidth = ((long)100);
			this.ksAllPenaltiesStop.KeyCode = System.Windows.Forms.Keys.None;
			this.ksAllPenaltiesStop.KeyLabel = "Stop all exclusions:";
			this.ksAllPenaltiesStop.KeyName = null;
			this.ksAllPenaltiesStop.LabelWidth = ((long)180);
			this.ksAllPenaltiesStop.Location = new System.Drawing.Point(632, 229);
			this.ksAllPenaltiesStop.Name = "ksAllPenaltiesStop";
			this.ksAllPenaltiesStop.RemoveButtonVisible = true;
			this.ksAllPenaltiesStop.Size = new System.Drawing.Size(300, 20);
			this.ksAllPenaltiesStop.TabIndex = 35;
			// 
			// ksAllPenaltiesStart
			// 
			this.ksAllPenaltiesStart.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksAllPenaltiesStart.BackColor = System.Drawing.Color.Transparent;
			this.ksAllPenaltiesStart.BackColorActive = System.Drawing.Color.Yellow;
			this.ksAllPenaltiesStart.BoxWidth = ((long)100);
			this.ksAllPenaltiesStart.KeyCode = System.Windows.Forms.Keys.None;
			this.ksAllPenaltiesStart.KeyLabel = "Start all exclusions:";
			this.ksAllPenaltiesStart.KeyName = null;
			this.ksAllPenaltiesStart.LabelWidth = ((long)180);
			this.ksAllPenaltiesStart.Location = new System.Drawing.Point(632, 203);
			this.ksAllPenaltiesStart.Name = "ksAllPenaltiesStart";
			this.ksAllPenaltiesStart.RemoveButtonVisible = true;
			this.ksAllPenaltiesStart.Size = new System.Drawing.Size(300, 20);
			this.ksAllPenaltiesStart.TabIndex = 34;
			// 
			// ksAllClocksStop
			// 
			this.ksAllClocksStop.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksAllClocksStop.BackColor = System.Drawing.Color.Transparent;
			this.ksAllClocksStop.BackColorActive = System.Drawing.Color.Yellow;
			this.ksAllClocksStop.BoxWidth = ((long)100);
			this.ksAllClocksStop.KeyCode = System.Windows.Forms.Keys.None;
			this.ksAllClocksStop.KeyLabel = "Stop all times:";
			this.ksAllClocksStop.KeyName = null;
			this.ksAllClocksStop.LabelWidth = ((long)180);
			this.ksAllClocksStop.Location = new System.Drawing.Point(632, 99);
			this.ksAllClocksStop.Name = "ksAllClocksStop";
			this.ksAllClocksStop.RemoveButtonVisible = true;
			this.ksAllClocksStop.Size = new System.Drawing.Size(300, 20);
			this.ksAllClocksStop.TabIndex = 30;
			// 
			// ksAllClocksStart
			// 
			this.ksAllClocksStart.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksAllClocksStart.BackColor = System.Drawing.Color.Transparent;
			this.ksAllClocksStart.BackColorActive = System.Drawing.Color.Yellow;
			this.ksAllClocksStart.BoxWidth = ((long)100);
			this.ksAllClocksStart.KeyCode = System.Windows.Forms.Keys.None;
			this.ksAllClocksStart.KeyLabel = "Start all times:";
			this.ksAllClocksStart.KeyName = null;
			this.ksAllClocksStart.LabelWidth = ((long)180);
			this.ksAllClocksStart.Location = new System.Drawing.Point(632, 73);
			this.ksAllClocksStart.Name = "ksAllClocksStart";
			this.ksAllClocksStart.RemoveButtonVisible = true;
			this.ksAllClocksStart.Size = new System.Drawing.Size(300, 20);
			this.ksAllClocksStart.TabIndex = 29;
			// 
			// ksShowCorrectionScreen
			// 
			this.ksShowCorrectionScreen.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksShowCorrectionScreen.BackColor = System.Drawing.Color.Transparent;
			this.ksShowCorrectionScreen.BackColorActive = System.Drawing.Color.Yellow;
			this.ksShowCorrectionScreen.BoxWidth = ((long)100);
			this.ksShowCorrectionScreen.KeyCode = System.Windows.Forms.Keys.None;
			this.ksShowCorrectionScreen.KeyLabel = "Show Correction Screen:";
			this.ksShowCorrectionScreen.KeyName = null;
			this.ksShowCorrectionScreen.LabelWidth = ((long)160);
			this.ksShowCorrectionScreen.Location = new System.Drawing.Point(273, 489);
			this.ksShowCorrectionScreen.Name = "ksShowCorrectionScreen";
			this.ksShowCorrectionScreen.RemoveButtonVisible = true;
			this.ksShowCorrectionScreen.Size = new System.Drawing.Size(280, 20);
			this.ksShowCorrectionScreen.TabIndex = 27;
			// 
			// lblKeysShotClock
			// 
			this.lblKeysShotClock.AutoSize = true;
			this.lblKeysShotClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysShotClock.Location = new System.Drawing.Point(62, 235);
			this.lblKeysShotClock.Name = "lblKeysShotClock";
			this.lblKeysShotClock.Size = new System.Drawing.Size(96, 20);
			this.lblKeysShotClock.TabIndex = 7;
			this.lblKeysShotClock.Text = "Shot Clock";
			// 
			// ksStopShotClock
			// 
			this.ksStopShotClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksStopShotClock.BackColor = System.Drawing.Color.Transparent;
			this.ksStopShotClock.BackColorActive = System.Drawing.Color.Yellow;
			this.ksStopShotClock.BoxWidth = ((long)100);
			this.ksStopShotClock.KeyCode = System.Windows.Forms.Keys.None;
			this.ksStopShotClock.KeyLabel = "Stop:";
			this.ksStopShotClock.KeyName = null;
			this.ksStopShotClock.LabelWidth = ((long)60);
			this.ksStopShotClock.Location = new System.Drawing.Point(20, 292);
			this.ksStopShotClock.Name = "ksStopShotClock";
			this.ksStopShotClock.RemoveButtonVisible = true;
			this.ksStopShotClock.Size = new System.Drawing.Size(180, 20);
			this.ksStopShotClock.TabIndex = 9;
			// 
			// ksStartShotClock
			// 
			this.ksStartShotClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksStartShotClock.BackColor = System.Drawing.Color.Transparent;
			this.ksStartShotClock.BackColorActive = System.Drawing.Color.Yellow;
			this.ksStartShotClock.BoxWidth = ((long)100);
			this.ksStartShotClock.KeyCode = System.Windows.Forms.Keys.None;
			this.ksStartShotClock.KeyLabel = "Start:";
			this.ksStartShotClock.KeyName = null;
			this.ksStartShotClock.LabelWidth = ((long)60);
			this.ksStartShotClock.Location = new System.Drawing.Point(20, 266);
			this.ksStartShotClock.Name = "ksStartShotClock";
			this.ksStartShotClock.RemoveButtonVisible = true;
			this.ksStartShotClock.Size = new System.Drawing.Size(180, 20);
			this.ksStartShotClock.TabIndex = 8;
			// 
			// ksPeriodClockStop
			// 
			this.ksPeriodClockStop.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksPeriodClockStop.BackColor = System.Drawing.Color.Transparent;
			this.ksPeriodClockStop.BackColorActive = System.Drawing.Color.Yellow;
			this.ksPeriodClockStop.BoxWidth = ((long)100);
			this.ksPeriodClockStop.KeyCode = System.Windows.Forms.Keys.None;
			this.ksPeriodClockStop.KeyLabel = "Stop period time:";
			this.ksPeriodClockStop.KeyName = null;
			this.ksPeriodClockStop.LabelWidth = ((long)180);
			this.ksPeriodClockStop.Location = new System.Drawing.Point(632, 151);
			this.ksPeriodClockStop.Name = "ksPeriodClockStop";
			this.ksPeriodClockStop.RemoveButtonVisible = true;
			this.ksPeriodClockStop.Size = new System.Drawing.Size(300, 20);
			this.ksPeriodClockStop.TabIndex = 32;
			// 
			// ksPeriodClockStart
			// 
			this.ksPeriodClockStart.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksPeriodClockStart.BackColor = System.Drawing.Color.Transparent;
			this.ksPeriodClockStart.BackColorActive = System.Drawing.Color.Yellow;
			this.ksPeriodClockStart.BoxWidth = ((long)100);
			this.ksPeriodClockStart.KeyCode = System.Windows.Forms.Keys.None;
			this.ksPeriodClockStart.KeyLabel = "Start period time:";
			this.ksPeriodClockStart.KeyName = null;
			this.ksPeriodClockStart.LabelWidth = ((long)180);
			this.ksPeriodClockStart.Location = new System.Drawing.Point(632, 125);
			this.ksPeriodClockStart.Name = "ksPeriodClockStart";
			this.ksPeriodClockStart.RemoveButtonVisible = true;
			this.ksPeriodClockStart.Size = new System.Drawing.Size(300, 20);
			this.ksPeriodClockStart.TabIndex = 31;
			// 
			// btnKeysPrint
			// 
			this.btnKeysPrint.Location = new System.Drawing.Point(20, 525);
			this.btnKeysPrint.Name = "btnKeysPrint";
			this.btnKeysPrint.Size = new System.Drawing.Size(100, 23);
			this.btnKeysPrint.TabIndex = 42;
			this.btnKeysPrint.Text = "Print Keys";
			this.btnKeysPrint.UseVisualStyleBackColor = true;
			// 
			// btnKeysReset
			// 
			this.btnKeysReset.Location = new System.Drawing.Point(832, 525);
			this.btnKeysReset.Name = "btnKeysReset";
			this.btnKeysReset.Size = new System.Drawing.Size(100, 23);
			this.btnKeysReset.TabIndex = 43;
			this.btnKeysReset.Text = "Reset All Keys";
			this.btnKeysReset.UseVisualStyleBackColor = true;
			// 
			// lblKeysOther
			// 
			this.lblKeysOther.AutoSize = true;
			this.lblKeysOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysOther.Location = new System.Drawing.Point(386, 328);
			this.lblKeysOther.Name = "lblKeysOther";
			this.lblKeysOther.Size = new System.Drawing.Size(54, 20);
			this.lblKeysOther.TabIndex = 21;
			this.lblKeysOther.Text = "Other";
			// 
			// lblKeysPeriod
			// 
			this.lblKeysPeriod.AutoSize = true;
			this.lblKeysPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysPeriod.Location = new System.Drawing.Point(383, 223);
			this.lblKeysPeriod.Name = "lblKeysPeriod";
			this.lblKeysPeriod.Size = new System.Drawing.Size(60, 20);
			this.lblKeysPeriod.TabIndex = 18;
			this.lblKeysPeriod.Text = "Period";
			// 
			// lblKeysClock
			// 
			this.lblKeysClock.AutoSize = true;
			this.lblKeysClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysClock.Location = new System.Drawing.Point(756, 42);
			this.lblKeysClock.Name = "lblKeysClock";
			this.lblKeysClock.Size = new System.Drawing.Size(96, 20);
			this.lblKeysClock.TabIndex = 28;
			this.lblKeysClock.Text = "Main Clock";
			// 
			// lblKeysClick
			// 
			this.lblKeysClick.AutoSize = true;
			this.lblKeysClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysClick.Location = new System.Drawing.Point(375, 18);
			this.lblKeysClick.Name = "lblKeysClick";
			this.lblKeysClick.Size = new System.Drawing.Size(182, 13);
			this.lblKeysClick.TabIndex = 0;
			this.lblKeysClick.Text = "Click on current key to change";
			// 
			// lblKeysTeam2
			// 
			this.lblKeysTeam2.AutoSize = true;
			this.lblKeysTeam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysTeam2.Location = new System.Drawing.Point(413, 42);
			this.lblKeysTeam2.Name = "lblKeysTeam2";
			this.lblKeysTeam2.Size = new System.Drawing.Size(68, 20);
			this.lblKeysTeam2.TabIndex = 12;
			this.lblKeysTeam2.Text = "Team 2";
			// 
			// lblKeysTeam1
			// 
			this.lblKeysTeam1.AutoSize = true;
			this.lblKeysTeam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKeysTeam1.Location = new System.Drawing.Point(101, 42);
			this.lblKeysTeam1.Name = "lblKeysTeam1";
			this.lblKeysTeam1.Size = new System.Drawing.Size(68, 20);
			this.lblKeysTeam1.TabIndex = 1;
			this.lblKeysTeam1.Text = "Team 1";
			// 
			// ksTeam2TimeoutsMinus1
			// 
			this.ksTeam2TimeoutsMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam2TimeoutsMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam2TimeoutsMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam2TimeoutsMinus1.BoxWidth = ((long)100);
			this.ksTeam2TimeoutsMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam2TimeoutsMinus1.KeyLabel = "Timeouts -1:";
			this.ksTeam2TimeoutsMinus1.KeyName = null;
			this.ksTeam2TimeoutsMinus1.LabelWidth = ((long)110);
			this.ksTeam2TimeoutsMinus1.Location = new System.Drawing.Point(332, 151);
			this.ksTeam2TimeoutsMinus1.Name = "ksTeam2TimeoutsMinus1";
			this.ksTeam2TimeoutsMinus1.RemoveButtonVisible = true;
			this.ksTeam2TimeoutsMinus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam2TimeoutsMinus1.TabIndex = 16;
			// 
			// ksTeam2TimeoutsPlus1
			// 
			this.ksTeam2TimeoutsPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam2TimeoutsPlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam2TimeoutsPlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam2TimeoutsPlus1.BoxWidth = ((long)100);
			this.ksTeam2TimeoutsPlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam2TimeoutsPlus1.KeyLabel = "Timeouts +1:";
			this.ksTeam2TimeoutsPlus1.KeyName = null;
			this.ksTeam2TimeoutsPlus1.LabelWidth = ((long)110);
			this.ksTeam2TimeoutsPlus1.Location = new System.Drawing.Point(332, 125);
			this.ksTeam2TimeoutsPlus1.Name = "ksTeam2TimeoutsPlus1";
			this.ksTeam2TimeoutsPlus1.RemoveButtonVisible = true;
			this.ksTeam2TimeoutsPlus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam2TimeoutsPlus1.TabIndex = 15;
			// 
			// ksTeam2ScoreMinus1
			// 
			this.ksTeam2ScoreMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam2ScoreMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam2ScoreMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam2ScoreMinus1.BoxWidth = ((long)100);
			this.ksTeam2ScoreMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam2ScoreMinus1.KeyLabel = "Score -1:";
			this.ksTeam2ScoreMinus1.KeyName = null;
			this.ksTeam2ScoreMinus1.LabelWidth = ((long)110);
			this.ksTeam2ScoreMinus1.Location = new System.Drawing.Point(332, 99);
			this.ksTeam2ScoreMinus1.Name = "ksTeam2ScoreMinus1";
			this.ksTeam2ScoreMinus1.RemoveButtonVisible = true;
			this.ksTeam2ScoreMinus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam2ScoreMinus1.TabIndex = 14;
			// 
			// ksTeam2ScorePlus1
			// 
			this.ksTeam2ScorePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam2ScorePlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam2ScorePlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam2ScorePlus1.BoxWidth = ((long)100);
			this.ksTeam2ScorePlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam2ScorePlus1.KeyLabel = "Score +1:";
			this.ksTeam2ScorePlus1.KeyName = null;
			this.ksTeam2ScorePlus1.LabelWidth = ((long)110);
			this.ksTeam2ScorePlus1.Location = new System.Drawing.Point(332, 73);
			this.ksTeam2ScorePlus1.Name = "ksTeam2ScorePlus1";
			this.ksTeam2ScorePlus1.RemoveButtonVisible = true;
			this.ksTeam2ScorePlus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam2ScorePlus1.TabIndex = 13;
			// 
			// ksTeam1TimeoutsMinus1
			// 
			this.ksTeam1TimeoutsMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam1TimeoutsMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam1TimeoutsMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam1TimeoutsMinus1.BoxWidth = ((long)100);
			this.ksTeam1TimeoutsMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam1TimeoutsMinus1.KeyLabel = "Timeouts -1:";
			this.ksTeam1TimeoutsMinus1.KeyName = null;
			this.ksTeam1TimeoutsMinus1.LabelWidth = ((long)110);
			this.ksTeam1TimeoutsMinus1.Location = new System.Drawing.Point(20, 151);
			this.ksTeam1TimeoutsMinus1.Name = "ksTeam1TimeoutsMinus1";
			this.ksTeam1TimeoutsMinus1.RemoveButtonVisible = true;
			this.ksTeam1TimeoutsMinus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam1TimeoutsMinus1.TabIndex = 5;
			// 
			// ksTeam1TimeoutsPlus1
			// 
			this.ksTeam1TimeoutsPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam1TimeoutsPlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam1TimeoutsPlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam1TimeoutsPlus1.BoxWidth = ((long)100);
			this.ksTeam1TimeoutsPlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam1TimeoutsPlus1.KeyLabel = "Timeouts +1:";
			this.ksTeam1TimeoutsPlus1.KeyName = null;
			this.ksTeam1TimeoutsPlus1.LabelWidth = ((long)110);
			this.ksTeam1TimeoutsPlus1.Location = new System.Drawing.Point(20, 125);
			this.ksTeam1TimeoutsPlus1.Name = "ksTeam1TimeoutsPlus1";
			this.ksTeam1TimeoutsPlus1.RemoveButtonVisible = true;
			this.ksTeam1TimeoutsPlus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam1TimeoutsPlus1.TabIndex = 4;
			// 
			// ksTeam1ScoreMinus1
			// 
			this.ksTeam1ScoreMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam1ScoreMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam1ScoreMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam1ScoreMinus1.BoxWidth = ((long)100);
			this.ksTeam1ScoreMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam1ScoreMinus1.KeyLabel = "Score -1:";
			this.ksTeam1ScoreMinus1.KeyName = null;
			this.ksTeam1ScoreMinus1.LabelWidth = ((long)110);
			this.ksTeam1ScoreMinus1.Location = new System.Drawing.Point(20, 99);
			this.ksTeam1ScoreMinus1.Name = "ksTeam1ScoreMinus1";
			this.ksTeam1ScoreMinus1.RemoveButtonVisible = true;
			this.ksTeam1ScoreMinus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam1ScoreMinus1.TabIndex = 3;
			// 
			// ksTeam1ScorePlus1
			// 
			this.ksTeam1ScorePlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTeam1ScorePlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksTeam1ScorePlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTeam1ScorePlus1.BoxWidth = ((long)100);
			this.ksTeam1ScorePlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTeam1ScorePlus1.KeyLabel = "Score +1:";
			this.ksTeam1ScorePlus1.KeyName = null;
			this.ksTeam1ScorePlus1.LabelWidth = ((long)110);
			this.ksTeam1ScorePlus1.Location = new System.Drawing.Point(20, 73);
			this.ksTeam1ScorePlus1.Name = "ksTeam1ScorePlus1";
			this.ksTeam1ScorePlus1.RemoveButtonVisible = true;
			this.ksTeam1ScorePlus1.Size = new System.Drawing.Size(230, 20);
			this.ksTeam1ScorePlus1.TabIndex = 2;
			// 
			// ksShowScoreboard
			// 
			this.ksShowScoreboard.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksShowScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.ksShowScoreboard.BackColorActive = System.Drawing.Color.Yellow;
			this.ksShowScoreboard.BoxWidth = ((long)100);
			this.ksShowScoreboard.KeyCode = System.Windows.Forms.Keys.None;
			this.ksShowScoreboard.KeyLabel = "Show scoreboard:";
			this.ksShowScoreboard.KeyName = null;
			this.ksShowScoreboard.LabelWidth = ((long)160);
			this.ksShowScoreboard.Location = new System.Drawing.Point(273, 463);
			this.ksShowScoreboard.Name = "ksShowScoreboard";
			this.ksShowScoreboard.RemoveButtonVisible = true;
			this.ksShowScoreboard.Size = new System.Drawing.Size(280, 20);
			this.ksShowScoreboard.TabIndex = 26;
			// 
			// ksBuzzerSound
			// 
			this.ksBuzzerSound.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksBuzzerSound.BackColor = System.Drawing.Color.Transparent;
			this.ksBuzzerSound.BackColorActive = System.Drawing.Color.Yellow;
			this.ksBuzzerSound.BoxWidth = ((long)100);
			this.ksBuzzerSound.KeyCode = System.Windows.Forms.Keys.None;
			this.ksBuzzerSound.KeyLabel = "Buzzer sound:";
			this.ksBuzzerSound.KeyName = null;
			this.ksBuzzerSound.LabelWidth = ((long)160);
			this.ksBuzzerSound.Location = new System.Drawing.Point(273, 437);
			this.ksBuzzerSound.Name = "ksBuzzerSound";
			this.ksBuzzerSound.RemoveButtonVisible = true;
			this.ksBuzzerSound.Size = new System.Drawing.Size(280, 20);
			this.ksBuzzerSound.TabIndex = 25;
			// 
			// ksNewGame
			// 
			this.ksNewGame.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksNewGame.BackColor = System.Drawing.Color.Transparent;
			this.ksNewGame.BackColorActive = System.Drawing.Color.Yellow;
			this.ksNewGame.BoxWidth = ((long)100);
			this.ksNewGame.KeyCode = System.Windows.Forms.Keys.None;
			this.ksNewGame.KeyLabel = "New game:";
			this.ksNewGame.KeyName = null;
			this.ksNewGame.LabelWidth = ((long)160);
			this.ksNewGame.Location = new System.Drawing.Point(273, 385);
			this.ksNewGame.Name = "ksNewGame";
			this.ksNewGame.RemoveButtonVisible = true;
			this.ksNewGame.Size = new System.Drawing.Size(280, 20);
			this.ksNewGame.TabIndex = 23;
			// 
			// ksClearValue
			// 
			this.ksClearValue.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksClearValue.BackColor = System.Drawing.Color.Transparent;
			this.ksClearValue.BackColorActive = System.Drawing.Color.Yellow;
			this.ksClearValue.BoxWidth = ((long)100);
			this.ksClearValue.KeyCode = System.Windows.Forms.Keys.None;
			this.ksClearValue.KeyLabel = "Clear value:";
			this.ksClearValue.KeyName = null;
			this.ksClearValue.LabelWidth = ((long)160);
			this.ksClearValue.Location = new System.Drawing.Point(273, 359);
			this.ksClearValue.Name = "ksClearValue";
			this.ksClearValue.RemoveButtonVisible = true;
			this.ksClearValue.Size = new System.Drawing.Size(280, 20);
			this.ksClearValue.TabIndex = 22;
			// 
			// ksPeriodMinus1
			// 
			this.ksPeriodMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksPeriodMinus1.BackColor = System.Drawing.Color.Transparent;
			this.ksPeriodMinus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksPeriodMinus1.BoxWidth = ((long)100);
			this.ksPeriodMinus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksPeriodMinus1.KeyLabel = "Period -1:";
			this.ksPeriodMinus1.KeyName = null;
			this.ksPeriodMinus1.LabelWidth = ((long)70);
			this.ksPeriodMinus1.Location = new System.Drawing.Point(318, 280);
			this.ksPeriodMinus1.Name = "ksPeriodMinus1";
			this.ksPeriodMinus1.RemoveButtonVisible = true;
			this.ksPeriodMinus1.Size = new System.Drawing.Size(190, 20);
			this.ksPeriodMinus1.TabIndex = 20;
			// 
			// ksPeriodPlus1
			// 
			this.ksPeriodPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksPeriodPlus1.BackColor = System.Drawing.Color.Transparent;
			this.ksPeriodPlus1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksPeriodPlus1.BoxWidth = ((long)100);
			this.ksPeriodPlus1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksPeriodPlus1.KeyLabel = "Period +1:";
			this.ksPeriodPlus1.KeyName = null;
			this.ksPeriodPlus1.LabelWidth = ((long)70);
			this.ksPeriodPlus1.Location = new System.Drawing.Point(318, 254);
			this.ksPeriodPlus1.Name = "ksPeriodPlus1";
			this.ksPeriodPlus1.RemoveButtonVisible = true;
			this.ksPeriodPlus1.Size = new System.Drawing.Size(190, 20);
			this.ksPeriodPlus1.TabIndex = 19;
			// 
			// ksShowGameClockTimeOfDay
			// 
			this.ksShowGameClockTimeOfDay.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksShowGameClockTimeOfDay.BackColor = System.Drawing.Color.Transparent;
			this.ksShowGameClockTimeOfDay.BackColorActive = System.Drawing.Color.Yellow;
			this.ksShowGameClockTimeOfDay.BoxWidth = ((long)100);
			this.ksShowGameClockTimeOfDay.KeyCode = System.Windows.Forms.Keys.None;
			this.ksShowGameClockTimeOfDay.KeyLabel = "Show period time/time of day:";
			this.ksShowGameClockTimeOfDay.KeyName = null;
			this.ksShowGameClockTimeOfDay.LabelWidth = ((long)180);
			this.ksShowGameClockTimeOfDay.Location = new System.Drawing.Point(632, 385);
			this.ksShowGameClockTimeOfDay.Name = "ksShowGameClockTimeOfDay";
			this.ksShowGameClockTimeOfDay.RemoveButtonVisible = true;
			this.ksShowGameClockTimeOfDay.Size = new System.Drawing.Size(300, 20);
			this.ksShowGameClockTimeOfDay.TabIndex = 41;
			// 
			// ksResetShotClock2
			// 
			this.ksResetShotClock2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksResetShotClock2.BackColor = System.Drawing.Color.Transparent;
			this.ksResetShotClock2.BackColorActive = System.Drawing.Color.Yellow;
			this.ksResetShotClock2.BoxWidth = ((long)100);
			this.ksResetShotClock2.KeyCode = System.Windows.Forms.Keys.None;
			this.ksResetShotClock2.KeyLabel = "Reset 2:";
			this.ksResetShotClock2.KeyName = null;
			this.ksResetShotClock2.LabelWidth = ((long)60);
			this.ksResetShotClock2.Location = new System.Drawing.Point(20, 344);
			this.ksResetShotClock2.Name = "ksResetShotClock2";
			this.ksResetShotClock2.RemoveButtonVisible = true;
			this.ksResetShotClock2.Size = new System.Drawing.Size(180, 20);
			this.ksResetShotClock2.TabIndex = 11;
			// 
			// ksResetShotClock1
			// 
			this.ksResetShotClock1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksResetShotClock1.BackColor = System.Drawing.Color.Transparent;
			this.ksResetShotClock1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksResetShotClock1.BoxWidth = ((long)100);
			this.ksResetShotClock1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksResetShotClock1.KeyLabel = "Reset 1:";
			this.ksResetShotClock1.KeyName = null;
			this.ksResetShotClock1.LabelWidth = ((long)60);
			this.ksResetShotClock1.Location = new System.Drawing.Point(20, 318);
			this.ksResetShotClock1.Name = "ksResetShotClock1";
			this.ksResetShotClock1.RemoveButtonVisible = true;
			this.ksResetShotClock1.Size = new System.Drawing.Size(180, 20);
			this.ksResetShotClock1.TabIndex = 10;
			// 
			// ksTimeout2
			// 
			this.ksTimeout2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTimeout2.BackColor = System.Drawing.Color.Transparent;
			this.ksTimeout2.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTimeout2.BoxWidth = ((long)100);
			this.ksTimeout2.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTimeout2.KeyLabel = "Timeout 2:";
			this.ksTimeout2.KeyName = null;
			this.ksTimeout2.LabelWidth = ((long)180);
			this.ksTimeout2.Location = new System.Drawing.Point(632, 359);
			this.ksTimeout2.Name = "ksTimeout2";
			this.ksTimeout2.RemoveButtonVisible = true;
			this.ksTimeout2.Size = new System.Drawing.Size(300, 20);
			this.ksTimeout2.TabIndex = 40;
			// 
			// ksTimeout1
			// 
			this.ksTimeout1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ksTimeout1.BackColor = System.Drawing.Color.Transparent;
			this.ksTimeout1.BackColorActive = System.Drawing.Color.Yellow;
			this.ksTimeout1.BoxWidth = ((long)100);
			this.ksTimeout1.KeyCode = System.Windows.Forms.Keys.None;
			this.ksTimeout1.KeyLabel = "Timeout 1:";
			this.ksTimeout1.KeyName = null;
			this.ksTimeout1.LabelWidth = ((long)180);
			this.ksTimeout1.Location = new System.Drawing.Point(632, 333);
			this.ksTimeout1.Name = "ksTimeout1";
			this.ksTimeout1.RemoveButtonVisible = true;
			this.ksTimeout1.Size = new System.Drawing.Size(300, 20);
			this.ksTimeout1.TabIndex = 39;
			// 
			// tabColors
			// 
			this.tabColors.Controls.Add(this.csColorTimeouts);
			this.tabColors.Controls.Add(this.csColorShotClockExpirationBorder);
			this.tabColors.Controls.Add(this.nsSelectedElementDisplayScreenThickness);
			this.tabColors.Controls.Add(this.lblSelectedElementDisplayScreenThickness);
			this.tabColors.Controls.Add(this.csSelectedElementDisplayScreenColor);
			this.tabColors.Controls.Add(this.csColorPenaltyOff);
			this.tabColors.Controls.Add(this.csColorTeam1Name);
			this.tabColors.Controls.Add(this.csColorTeam2Name);
			this.tabColors.Controls.Add(this.csColorPenaltyOn);
			this.tabColors.Controls.Add(this.btnColorsReset);
			this.tabColors.Controls.Add(this.csColorPenaltyTime);
			this.tabColors.Controls.Add(this.csColorPlayerNumber);
			this.tabColors.Controls.Add(this.csColorPeriod);
			this.tabColors.Controls.Add(this.csColorScores);
			this.tabColors.Controls.Add(this.csColorShotClock);
			this.tabColors.Controls.Add(this.csColorPeriodClock);
			this.tabColors.Controls.Add(this.csColorTextAndBorders);
			this.tabColors.Controls.Add(this.csColorNumberBackground);
			this.tabColors.Controls.Add(this.csColorBackground);
			this.tabColors.Controls.Add(this.chkSelectedElementDisplayScreenEnabled);
			this.tabColors.Location = new System.Drawing.Point(4, 22);
			this.tabColors.Name = "tabColors";
			this.tabColors.Size = new System.Drawing.Size(952, 567);
			this.tabColors.TabIndex = 10;
			this.tabColors.Text = "Colors";
			this.tabColors.UseVisualStyleBackColor = true;
			// 
			// csColorTimeouts
			// 
			this.csColorTimeouts.BackColor = System.Drawing.Color.Transparent;
			this.csColorTimeouts.ChangeButtonText = "Change";
			this.csColorTimeouts.ColorLabel = "Timeouts:";
			this.csColorTimeouts.Location = new System.Drawing.Point(613, 65);
			this.csColorTimeouts.Name = "csColorTimeouts";
			this.csColorTimeouts.SelectedColor = System.Drawing.Color.Empty;
			this.csColorTimeouts.Size = new System.Drawing.Size(86, 39);
			this.csColorTimeouts.TabIndex = 10;
			// 
			// csColorShotClockExpirationBorder
			// 
			this.csColorShotClockExpirationBorder.BackColor = System.Drawing.Color.Transparent;
			this.csColorShotClockExpirationBorder.ChangeButtonText = "Change";
			this.csColorShotClockExpirationBorder.ColorLabel = "Shot clock expiration border:";
			this.csColorShotClockExpirationBorder.Location = new System.Drawing.Point(395, 195);
			this.csColorShotClockExpirationBorder.Name = "csColorShotClockExpirationBorder";
			this.csColorShotClockExpirationBorder.SelectedColor = System.Drawing.Color.Empty;
			this.csColorShotClockExpirationBorder.Size = new System.Drawing.Size(171, 39);
			this.csColorShotClockExpirationBorder.TabIndex = 7;
			// 
			// nsSelectedElementDisplayScreenThickness
			// 
			this.nsSelectedElementDisplayScreenThickness.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.nsSelectedElementDisplayScreenThickness.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nsSelectedElementDisplayScreenThickness.BoxWidth = 20;
			this.nsSelectedElementDisplayScreenThickness.ButtonWidth = 20;
			this.nsSelectedElementDisplayScreenThickness.ButtonWidthAutoSize = true;
			this.nsSelectedElementDisplayScreenThickness.CanClear = false;
			this.nsSelectedElementDisplayScreenThickness.DecimalPlaces = 0;
			this.nsSelectedElementDisplayScreenThickness.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsSelectedElementDisplayScreenThickness.InterceptArrowKeys = true;
			this.nsSelectedElementDisplayScreenThickness.IsEmpty = false;
			this.nsSelectedElementDisplayScreenThickness.Location = new System.Drawing.Point(649, 305);
			this.nsSelectedElementDisplayScreenThickness.Maximum = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.nsSelectedElementDisplayScreenThickness.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsSelectedElementDisplayScreenThickness.Name = "nsSelectedElementDisplayScreenThickness";
			this.nsSelectedElementDisplayScreenThickness.ReadOnly = false;
			this.nsSelectedElementDisplayScreenThickness.ShowClearButton = false;
			this.nsSelectedElementDisplayScreenThickness.Size = new System.Drawing.Size(60, 20);
			this.nsSelectedElementDisplayScreenThickness.TabIndex = 16;
			this.nsSelectedElementDisplayScreenThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nsSelectedElementDisplayScreenThickness.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nsSelectedElementDisplayScreenThickness.ValueString = "1";
			// 
			// lblSelectedElementDisplayScreenThickness
			// 
			this.lblSelectedElementDisplayScreenThickness.AutoSize = true;
			this.lblSelectedElementDisplayScreenThickness.Location = new System.Drawing.Point(613, 309);
			this.lblSelectedElementDisplayScreenThickness.Name = "lblSelectedElementDisplayScreenThickness";
			this.lblSelectedElementDisplayScreenThickness.Size = new System.Drawing.Size(30, 13);
			this.lblSelectedElementDisplayScreenThickness.TabIndex = 15;
			this.lblSelectedElementDisplayScreenThickness.Text = "Size:";
			// 
			// csSelectedElementDisplayScreenColor
			// 
			this.csSelectedElementDisplayScreenColor.BackColor = System.Drawing.Color.Transparent;
			this.csSelectedElementDisplayScreenColor.ChangeButtonText = "Change";
			this.csSelectedElementDisplayScreenColor.ColorLabel = "";
			this.csSelectedElementDisplayScreenColor.Location = new System.Drawing.Point(613, 276);
			this.csSelectedElementDisplayScreenColor.Name = "csSelectedElementDisplayScreenColor";
			this.csSelectedElementDisplayScreenColor.SelectedColor = System.Drawing.Color.Empty;
			this.csSelectedElementDisplayScreenColor.Size = new System.Drawing.Size(86, 23);
			this.csSelectedElementDisplayScreenColor.TabIndex = 14;
			// 
			// csColorPenaltyOff
			// 
			this.csColorPenaltyOff.BackColor = System.Drawing.Color.Transparent;
			this.csColorPenaltyOff.ChangeButtonText = "Change";
			this.csColorPenaltyOff.ColorLabel = "Penalty indicator off:";
			this.csColorPenaltyOff.Location = new System.Drawing.Point(891, 517);
			this.csColorPenaltyOff.Name = "csColorPenaltyOff";
			this.csColorPenaltyOff.SelectedColor = System.Drawing.Color.Empty;
			this.csColorPenaltyOff.Size = new System.Drawing.Size(125, 39);
			this.csColorPenaltyOff.TabIndex = 8;
			this.csColorPenaltyOff.Visible = false;
			// 
			// csColorTeam1Name
			// 
			this.csColorTeam1Name.BackColor = System.Drawing.Color.Transparent;
			this.csColorTeam1Name.ChangeButtonText = "Change";
			this.csColorTeam1Name.ColorLabel = "Team 1 name:";
			this.csColorTeam1Name.Location = new System.Drawing.Point(174, 260);
			this.csColorTeam1Name.Name = "csColorTeam1Name";
			this.csColorTeam1Name.SelectedColor = System.Drawing.Color.Empty;
			this.csColorTeam1Name.Size = new System.Drawing.Size(87, 39);
			this.csColorTeam1Name.TabIndex = 3;
			// 
			// csColorTeam2Name
			// 
			this.csColorTeam2Name.BackColor = System.Drawing.Color.Transparent;
			this.csColorTeam2Name.ChangeButtonText = "Change";
			this.csColorTeam2Name.ColorLabel = "Team 2 name:";
			this.csColorTeam2Name.Location = new System.Drawing.Point(174, 325);
			this.csColorTeam2Name.Name = "csColorTeam2Name";
			this.csColorTeam2Name.SelectedColor = System.Drawing.Color.Empty;
			this.csColorTeam2Name.Size = new System.Drawing.Size(87, 39);
			this.csColorTeam2Name.TabIndex = 4;
			// 
			// csColorPenaltyOn
			// 
			this.csColorPenaltyOn.BackColor = System.Drawing.Color.Transparent;
			this.csColorPenaltyOn.ChangeButtonText = "Change";
			this.csColorPenaltyOn.ColorLabel = "Penalty indicator on:";
			this.csColorPenaltyOn.Location = new System.Drawing.Point(891, 452);
			this.csColorPenaltyOn.Name = "csColorPenaltyOn";
			this.csColorPenaltyOn.SelectedColor = System.Drawing.Color.Empty;
			this.csColorPenaltyOn.Size = new System.Drawing.Size(124, 39);
			this.csColorPenaltyOn.TabIndex = 7;
			this.csColorPenaltyOn.Visible = false;
			// 
			// btnColorsReset
			// 
			this.btnColorsReset.Location = new System.Drawing.Point(649, 434);
			this.btnColorsReset.Name = "btnColorsReset";
			this.btnColorsReset.Size = new System.Drawing.Size(100, 23);
			this.btnColorsReset.TabIndex = 17;
			this.btnColorsReset.Text = "Reset All Colors";
			this.btnColorsReset.UseVisualStyleBackColor = true;
			// 
			// csColorPenaltyTime
			// 
			this.csColorPenaltyTime.BackColor = System.Drawing.Color.Transparent;
			this.csColorPenaltyTime.ChangeButtonText = "Change";
			this.csColorPenaltyTime.ColorLabel = "Exclusion time:";
			this.csColorPenaltyTime.Location = new System.Drawing.Point(613, 195);
			this.csColorPenaltyTime.Name = "csColorPenaltyTime";
			this.csColorPenaltyTime.SelectedColor = System.Drawing.Color.Empty;
			this.csColorPenaltyTime.Size = new System.Drawing.Size(92, 39);
			this.csColorPenaltyTime.TabIndex = 12;
			// 
			// csColorPlayerNumber
			// 
			this.csColorPlayerNumber.BackColor = System.Drawing.Color.Transparent;
			this.csColorPlayerNumber.ChangeButtonText = "Change";
			this.csColorPlayerNumber.ColorLabel = "Exclusion player:";
			this.csColorPlayerNumber.Location = new System.Drawing.Point(613, 130);
			this.csColorPlayerNumber.Name = "csColorPlayerNumber";
			this.csColorPlayerNumber.SelectedColor = System.Drawing.Color.Empty;
			this.csColorPlayerNumber.Size = new System.Drawing.Size(103, 39);
			this.csColorPlayerNumber.TabIndex = 11;
			// 
			// csColorPeriod
			// 
			this.csColorPeriod.BackColor = System.Drawing.Color.Transparent;
			this.csColorPeriod.ChangeButtonText = "Change";
			this.csColorPeriod.ColorLabel = "Period:";
			this.csColorPeriod.Location = new System.Drawing.Point(395, 325);
			this.csColorPeriod.Name = "csColorPeriod";
			this.csColorPeriod.SelectedColor = System.Drawing.Color.Empty;
			this.csColorPeriod.Size = new System.Drawing.Size(86, 39);
			this.csColorPeriod.TabIndex = 9;
			// 
			// csColorScores
			// 
			this.csColorScores.BackColor = System.Drawing.Color.Transparent;
			this.csColorScores.ChangeButtonText = "Change";
			this.csColorScores.ColorLabel = "Scores:";
			this.csColorScores.Location = new System.Drawing.Point(395, 260);
			this.csColorScores.Name = "csColorScores";
			this.csColorScores.SelectedColor = System.Drawing.Color.Empty;
			this.csColorScores.Size = new System.Drawing.Size(86, 39);
			this.csColorScores.TabIndex = 8;
			// 
			// csColorShotClock
			// 
			this.csColorShotClock.BackColor = System.Drawing.Color.Transparent;
			this.csColorShotClock.ChangeButtonText = "Change";
			this.csColorShotClock.ColorLabel = "Shot clock:";
			this.csColorShotClock.Location = new System.Drawing.Point(395, 130);
			this.csColorShotClock.Name = "csColorShotClock";
			this.csColorShotClock.SelectedColor = System.Drawing.Color.Empty;
			this.csColorShotClock.Size = new System.Drawing.Size(86, 39);
			this.csColorShotClock.TabIndex = 6;
			// 
			// csColorPeriodClock
			// 
			this.csColorPeriodClock.BackColor = System.Drawing.Color.Transparent;
			this.csColorPeriodClock.ChangeButtonText = "Change";
			this.csColorPeriodClock.ColorLabel = "Main clock:";
			this.csColorPeriodClock.Location = new System.Drawing.Point(395, 65);
			this.csColorPeriodClock.Name = "csColorPeriodClock";
			this.csColorPeriodClock.SelectedColor = System.Drawing.Color.Empty;
			this.csColorPeriodClock.Size = new System.Drawing.Size(86, 39);
			this.csColorPeriodClock.TabIndex = 5;
			// 
			// csColorTextAndBorders
			// 
			this.csColorTextAndBorders.BackColor = System.Drawing.Color.Transparent;
			this.csColorTextAndBorders.ChangeButtonText = "Change";
			this.csColorTextAndBorders.ColorLabel = "Text and borders:";
			this.csColorTextAndBorders.Location = new System.Drawing.Point(174, 195);
			this.csColorTextAndBorders.Name = "csColorTextAndBorders";
			this.csColorTextAndBorders.SelectedColor = System.Drawing.Color.Empty;
			this.csColorTextAndBorders.Size = new System.Drawing.Size(107, 39);
			this.csColorTextAndBorders.TabIndex = 2;
			// 
			// csColorNumberBackground
			// 
			this.csColorNumberBackground.BackColor = System.Drawing.Color.Transparent;
			this.csColorNumberBackground.ChangeButtonText = "Change";
			this.csColorNumberBackground.ColorLabel = "Number background:";
			this.csColorNumberBackground.Location = new System.Drawing.Point(174, 130);
			this.csColorNumberBackground.Name = "csColorNumberBackground";
			this.csColorNumberBackground.SelectedColor = System.Drawing.Color.Empty;
			this.csColorNumberBackground.Size = new System.Drawing.Size(125, 39);
			this.csColorNumberBackground.TabIndex = 1;
			// 
			// csColorBackground
			// 
			this.csColorBackground.BackColor = System.Drawing.Color.Transparent;
			this.csColorBackground.ChangeButtonText = "Change";
			this.csColorBackground.ColorLabel = "Background:";
			this.csColorBackground.Location = new System.Drawing.Point(174, 65);
			this.csColorBackground.Name = "csColorBackground";
			this.csColorBackground.SelectedColor = System.Drawing.Color.Empty;
			this.csColorBackground.Size = new System.Drawing.Size(86, 39);
			this.csColorBackground.TabIndex = 0;
			// 
			// chkSelectedElementDisplayScreenEnabled
			// 
			this.chkSelectedElementDisplayScreenEnabled.AutoSize = true;
			this.chkSelectedElementDisplayScreenEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSelectedElementDisplayScreenEnabled.Location = new System.Drawing.Point(596, 259);
			this.chkSelectedElementDisplayScreenEnabled.Name = "chkSelectedElementDisplayScreenEnabled";
			this.chkSelectedElementDisplayScreenEnabled.Size = new System.Drawing.Size(182, 17);
			this.chkSelectedElementDisplayScreenEnabled.TabIndex = 13;
			this.chkSelectedElementDisplayScreenEnabled.Text = "Display Screen active field:";
			this.chkSelectedElementDisplayScreenEnabled.UseVisualStyleBackColor = true;
			// 
			// tabSounds
			// 
			this.tabSounds.Controls.Add(this.ssTimeoutWarning);
			this.tabSounds.Controls.Add(this.ssStartOfTimeout);
			this.tabSounds.Controls.Add(this.ssHorn);
			this.tabSounds.Controls.Add(this.ssEndOfTimeout);
			this.tabSounds.Controls.Add(this.ssShotClockExpiration);
			this.tabSounds.Controls.Add(this.ssEndOfPeriod);
			this.tabSounds.Controls.Add(this.ssBuzzer);
			this.tabSounds.Location = new System.Drawing.Point(4, 22);
			this.tabSounds.Name = "tabSounds";
			this.tabSounds.Padding = new System.Windows.Forms.Padding(3);
			this.tabSounds.Size = new System.Drawing.Size(952, 567);
			this.tabSounds.TabIndex = 5;
			this.tabSounds.Text = "Sounds";
			this.tabSounds.UseVisualStyleBackColor = true;
			// 
			// ssTimeoutWarning
			// 
			this.ssTimeoutWarning.BackColor = System.Drawing.Color.Transparent;
			this.ssTimeoutWarning.ChangeButtonText = "Change";
			this.ssTimeoutWarning.ClearButtonText = "Clear";
			this.ssTimeoutWarning.DefaultButtonText = "Default";
			this.ssTimeoutWarning.FileNameWidth = ((long)100);
			this.ssTimeoutWarning.Location = new System.Drawing.Point(533, 155);
			this.ssTimeoutWarning.Name = "ssTimeoutWarning";
			this.ssTimeoutWarning.Size = new System.Drawing.Size(343, 39);
			this.ssTimeoutWarning.Sound = null;
			this.ssTimeoutWarning.SoundLabel = "Timeout warning:";
			this.ssTimeoutWarning.TabIndex = 5;
			// 
			// ssStartOfTimeout
			// 
			this.ssStartOfTimeout.BackColor = System.Drawing.Color.Transparent;
			this.ssStartOfTimeout.ChangeButtonText = "Change";
			this.ssStartOfTimeout.ClearButtonText = "Clear";
			this.ssStartOfTimeout.DefaultButtonText = "Default";
			this.ssStartOfTimeout.FileNameWidth = ((long)100);
			this.ssStartOfTimeout.Location = new System.Drawing.Point(533, 77);
			this.ssStartOfTimeout.Name = "ssStartOfTimeout";
			this.ssStartOfTimeout.Size = new System.Drawing.Size(343, 39);
			this.ssStartOfTimeout.Sound = null;
			this.ssStartOfTimeout.SoundLabel = "Start of timeout:";
			this.ssStartOfTimeout.TabIndex = 4;
			// 
			// ssHorn
			// 
			this.ssHorn.BackColor = System.Drawing.Color.Transparent;
			this.ssHorn.ChangeButtonText = "Change";
			this.ssHorn.ClearButtonText = "Clear";
			this.ssHorn.DefaultButtonText = "Default";
			this.ssHorn.FileNameWidth = ((long)100);
			this.ssHorn.Location = new System.Drawing.Point(76, 77);
			this.ssHorn.Name = "ssHorn";
			this.ssHorn.Size = new System.Drawing.Size(343, 39);
			this.ssHorn.Sound = null;
			this.ssHorn.SoundLabel = "Horn:";
			this.ssHorn.TabIndex = 0;
			// 
			// ssEndOfTimeout
			// 
			this.ssEndOfTimeout.BackColor = System.Drawing.Color.Transparent;
			this.ssEndOfTimeout.ChangeButtonText = "Change";
			this.ssEndOfTimeout.ClearButtonText = "Clear";
			this.ssEndOfTimeout.DefaultButtonText = "Default";
			this.ssEndOfTimeout.FileNameWidth = ((long)100);
			this.ssEndOfTimeout.Location = new System.Drawing.Point(533, 233);
			this.ssEndOfTimeout.Name = "ssEndOfTimeout";
			this.ssEndOfTimeout.Size = new System.Drawing.Size(343, 39);
			this.ssEndOfTimeout.Sound = null;
			this.ssEndOfTimeout.SoundLabel = "End of timeout:";
			this.ssEndOfTimeout.TabIndex = 6;
			// 
			// ssShotClockExpiration
			// 
			this.ssShotClockExpiration.BackColor = System.Drawing.Color.Transparent;
			this.ssShotClockExpiration.ChangeButtonText = "Change";
			this.ssShotClockExpiration.ClearButtonText = "Clear";
			this.ssShotClockExpiration.DefaultButtonText = "Default";
			this.ssShotClockExpiration.FileNameWidth = ((long)100);
			this.ssShotClockExpiration.Location = new System.Drawing.Point(76, 311);
			this.ssShotClockExpiration.Name = "ssShotClockExpiration";
			this.ssShotClockExpiration.Size = new System.Drawing.Size(343, 39);
			this.ssShotClockExpiration.Sound = null;
			this.ssShotClockExpiration.SoundLabel = "Shot clock expiration:";
			this.ssShotClockExpiration.TabIndex = 3;
			// 
			// ssEndOfPeriod
			// 
			this.ssEndOfPeriod.BackColor = System.Drawing.Color.Transparent;
			this.ssEndOfPeriod.ChangeButtonText = "Change";
			this.ssEndOfPeriod.ClearButtonText = "Clear";
			this.ssEndOfPeriod.DefaultButtonText = "Default";
			this.ssEndOfPeriod.FileNameWidth = ((long)100);
			this.ssEndOfPeriod.Location = new System.Drawing.Point(76, 233);
			this.ssEndOfPeriod.Name = "ssEndOfPeriod";
			this.ssEndOfPeriod.Size = new System.Drawing.Size(343, 39);
			this.ssEndOfPeriod.Sound = null;
			this.ssEndOfPeriod.SoundLabel = "End of period/half:";
			this.ssEndOfPeriod.TabIndex = 2;
			// 
			// ssBuzzer
			// 
			this.ssBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.ssBuzzer.ChangeButtonText = "Change";
			this.ssBuzzer.ClearButtonText = "Clear";
			this.ssBuzzer.DefaultButtonText = "Default";
			this.ssBuzzer.FileNameWidth = ((long)100);
			this.ssBuzzer.Location = new System.Drawing.Point(76, 155);
			this.ssBuzzer.Name = "ssBuzzer";
			this.ssBuzzer.Size = new System.Drawing.Size(343, 39);
			this.ssBuzzer.Sound = null;
			this.ssBuzzer.SoundLabel = "Buzzer:";
			this.ssBuzzer.TabIndex = 1;
			// 
			// tabText
			// 
			this.tabText.Controls.Add(this.tsTextTimeoutsTaken);
			this.tabText.Controls.Add(this.tsTextTimeoutsLeft);
			this.tabText.Controls.Add(this.tsTextPeriodTime);
			this.tabText.Controls.Add(this.lblFonts);
			this.tabText.Controls.Add(this.lblText);
			this.tabText.Controls.Add(this.fsFontScoreboardTitle);
			this.tabText.Controls.Add(this.btnFontReset);
			this.tabText.Controls.Add(this.fsFontOtherFieldHeaders);
			this.tabText.Controls.Add(this.fsFontTeam2);
			this.tabText.Controls.Add(this.fsFontTeam1);
			this.tabText.Controls.Add(this.btnTextReset);
			this.tabText.Controls.Add(this.tsTextPenaltyTime);
			this.tabText.Controls.Add(this.tsTextPlayerNumber);
			this.tabText.Controls.Add(this.tsTextScore);
			this.tabText.Controls.Add(this.tsTextShotClock);
			this.tabText.Controls.Add(this.tsTextPeriod);
			this.tabText.Location = new System.Drawing.Point(4, 22);
			this.tabText.Name = "tabText";
			this.tabText.Size = new System.Drawing.Size(952, 567);
			this.tabText.TabIndex = 9;
			this.tabText.Text = "Text";
			this.tabText.UseVisualStyleBackColor = true;
			// 
			// tsTextTimeoutsTaken
			// 
			this.tsTextTimeoutsTaken.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextTimeoutsTaken.BackColor = System.Drawing.Color.Transparent;
			this.tsTextTimeoutsTaken.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextTimeoutsTaken.BoxWidth = ((long)150);
			this.tsTextTimeoutsTaken.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextTimeoutsTaken.LabelWidth = ((long)110);
			this.tsTextTimeoutsTaken.Location = new System.Drawing.Point(141, 239);
			this.tsTextTimeoutsTaken.MaxLength = 16;
			this.tsTextTimeoutsTaken.Name = "tsTextTimeoutsTaken";
			this.tsTextTimeoutsTaken.SelectionLength = 0;
			this.tsTextTimeoutsTaken.SelectionStart = 0;
			this.tsTextTimeoutsTaken.Size = new System.Drawing.Size(260, 20);
			this.tsTextTimeoutsTaken.TabIndex = 6;
			this.tsTextTimeoutsTaken.Text = null;
			this.tsTextTimeoutsTaken.TextLabel = "Timeouts taken:";
			this.tsTextTimeoutsTaken.UseSystemPasswordChar = false;
			// 
			// tsTextTimeoutsLeft
			// 
			this.tsTextTimeoutsLeft.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextTimeoutsLeft.BackColor = System.Drawing.Color.Transparent;
			this.tsTextTimeoutsLeft.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextTimeoutsLeft.BoxWidth = ((long)150);
			this.tsTextTimeoutsLeft.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextTimeoutsLeft.LabelWidth = ((long)110);
			this.tsTextTimeoutsLeft.Location = new System.Drawing.Point(141, 213);
			this.tsTextTimeoutsLeft.MaxLength = 16;
			this.tsTextTimeoutsLeft.Name = "tsTextTimeoutsLeft";
			this.tsTextTimeoutsLeft.SelectionLength = 0;
			this.tsTextTimeoutsLeft.SelectionStart = 0;
			this.tsTextTimeoutsLeft.Size = new System.Drawing.Size(260, 20);
			this.tsTextTimeoutsLeft.TabIndex = 5;
			this.tsTextTimeoutsLeft.Text = null;
			this.tsTextTimeoutsLeft.TextLabel = "Timeouts left:";
			this.tsTextTimeoutsLeft.UseSystemPasswordChar = false;
			// 
			// tsTextPeriodTime
			// 
			this.tsTextPeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextPeriodTime.BackColor = System.Drawing.Color.Transparent;
			this.tsTextPeriodTime.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPeriodTime.BoxWidth = ((long)150);
			this.tsTextPeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPeriodTime.LabelWidth = ((long)110);
			this.tsTextPeriodTime.Location = new System.Drawing.Point(141, 109);
			this.tsTextPeriodTime.MaxLength = 20;
			this.tsTextPeriodTime.Name = "tsTextPeriodTime";
			this.tsTextPeriodTime.SelectionLength = 0;
			this.tsTextPeriodTime.SelectionStart = 0;
			this.tsTextPeriodTime.Size = new System.Drawing.Size(260, 20);
			this.tsTextPeriodTime.TabIndex = 1;
			this.tsTextPeriodTime.Text = null;
			this.tsTextPeriodTime.TextLabel = "Period time:";
			this.tsTextPeriodTime.UseSystemPasswordChar = false;
			// 
			// lblFonts
			// 
			this.lblFonts.AutoSize = true;
			this.lblFonts.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFonts.Location = new System.Drawing.Point(665, 64);
			this.lblFonts.Name = "lblFonts";
			this.lblFonts.Size = new System.Drawing.Size(55, 20);
			this.lblFonts.TabIndex = 10;
			this.lblFonts.Text = "Fonts";
			// 
			// lblText
			// 
			this.lblText.AutoSize = true;
			this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblText.Location = new System.Drawing.Point(250, 64);
			this.lblText.Name = "lblText";
			this.lblText.Size = new System.Drawing.Size(43, 20);
			this.lblText.TabIndex = 0;
			this.lblText.Text = "Text";
			// 
			// fsFontScoreboardTitle
			// 
			this.fsFontScoreboardTitle.BackColor = System.Drawing.Color.Transparent;
			this.fsFontScoreboardTitle.BoxWidth = ((long)175);
			this.fsFontScoreboardTitle.ChangeButtonText = "Change";
			this.fsFontScoreboardTitle.FontLabel = "Scoreboard title:";
			this.fsFontScoreboardTitle.Location = new System.Drawing.Point(573, 220);
			this.fsFontScoreboardTitle.Name = "fsFontScoreboardTitle";
			this.fsFontScoreboardTitle.Options = null;
			this.fsFontScoreboardTitle.Size = new System.Drawing.Size(238, 39);
			this.fsFontScoreboardTitle.TabIndex = 13;
			// 
			// btnFontReset
			// 
			this.btnFontReset.Location = new System.Drawing.Point(711, 346);
			this.btnFontReset.Name = "btnFontReset";
			this.btnFontReset.Size = new System.Drawing.Size(100, 23);
			this.btnFontReset.TabIndex = 15;
			this.btnFontReset.Text = "Reset All Fonts";
			this.btnFontReset.UseVisualStyleBackColor = true;
			// 
			// fsFontOtherFieldHeaders
			// 
			this.fsFontOtherFieldHeaders.BackColor = System.Drawing.Color.Transparent;
			this.fsFontOtherFieldHeaders.BoxWidth = ((long)175);
			this.fsFontOtherFieldHeaders.ChangeButtonText = "Change";
			this.fsFontOtherFieldHeaders.FontLabel = "Other field headers:";
			this.fsFontOtherFieldHeaders.Location = new System.Drawing.Point(573, 275);
			this.fsFontOtherFieldHeaders.Name = "fsFontOtherFieldHeaders";
			this.fsFontOtherFieldHeaders.Options = null;
			this.fsFontOtherFieldHeaders.Size = new System.Drawing.Size(238, 39);
			this.fsFontOtherFieldHeaders.TabIndex = 14;
			// 
			// fsFontTeam2
			// 
			this.fsFontTeam2.BackColor = System.Drawing.Color.Transparent;
			this.fsFontTeam2.BoxWidth = ((long)175);
			this.fsFontTeam2.ChangeButtonText = "Change";
			this.fsFontTeam2.FontLabel = "Team 2:";
			this.fsFontTeam2.Location = new System.Drawing.Point(573, 165);
			this.fsFontTeam2.Name = "fsFontTeam2";
			this.fsFontTeam2.Options = null;
			this.fsFontTeam2.Size = new System.Drawing.Size(238, 39);
			this.fsFontTeam2.TabIndex = 12;
			// 
			// fsFontTeam1
			// 
			this.fsFontTeam1.BackColor = System.Drawing.Color.Transparent;
			this.fsFontTeam1.BoxWidth = ((long)175);
			this.fsFontTeam1.ChangeButtonText = "Change";
			this.fsFontTeam1.FontLabel = "Team 1:";
			this.fsFontTeam1.Location = new System.Drawing.Point(573, 109);
			this.fsFontTeam1.Name = "fsFontTeam1";
			this.fsFontTeam1.Options = null;
			this.fsFontTeam1.Size = new System.Drawing.Size(238, 39);
			this.fsFontTeam1.TabIndex = 11;
			// 
			// btnTextReset
			// 
			this.btnTextReset.Location = new System.Drawing.Point(301, 343);
			this.btnTextReset.Name = "btnTextReset";
			this.btnTextReset.Size = new System.Drawing.Size(100, 23);
			this.btnTextReset.TabIndex = 9;
			this.btnTextReset.Text = "Reset All Text";
			this.btnTextReset.UseVisualStyleBackColor = true;
			// 
			// tsTextPenaltyTime
			// 
			this.tsTextPenaltyTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextPenaltyTime.BackColor = System.Drawing.Color.Transparent;
			this.tsTextPenaltyTime.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPenaltyTime.BoxWidth = ((long)150);
			this.tsTextPenaltyTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPenaltyTime.LabelWidth = ((long)110);
			this.tsTextPenaltyTime.Location = new System.Drawing.Point(141, 291);
			this.tsTextPenaltyTime.MaxLength = 10;
			this.tsTextPenaltyTime.Name = "tsTextPenaltyTime";
			this.tsTextPenaltyTime.SelectionLength = 0;
			this.tsTextPenaltyTime.SelectionStart = 0;
			this.tsTextPenaltyTime.Size = new System.Drawing.Size(260, 20);
			this.tsTextPenaltyTime.TabIndex = 8;
			this.tsTextPenaltyTime.Text = null;
			this.tsTextPenaltyTime.TextLabel = "Exclusion time:";
			this.tsTextPenaltyTime.UseSystemPasswordChar = false;
			// 
			// tsTextPlayerNumber
			// 
			this.tsTextPlayerNumber.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextPlayerNumber.BackColor = System.Drawing.Color.Transparent;
			this.tsTextPlayerNumber.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPlayerNumber.BoxWidth = ((long)150);
			this.tsTextPlayerNumber.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPlayerNumber.LabelWidth = ((long)110);
			this.tsTextPlayerNumber.Location = new System.Drawing.Point(141, 265);
			this.tsTextPlayerNumber.MaxLength = 10;
			this.tsTextPlayerNumber.Name = "tsTextPlayerNumber";
			this.tsTextPlayerNumber.SelectionLength = 0;
			this.tsTextPlayerNumber.SelectionStart = 0;
			this.tsTextPlayerNumber.Size = new System.Drawing.Size(260, 20);
			this.tsTextPlayerNumber.TabIndex = 7;
			this.tsTextPlayerNumber.Text = null;
			this.tsTextPlayerNumber.TextLabel = "Exclusion player:";
			this.tsTextPlayerNumber.UseSystemPasswordChar = false;
			// 
			// tsTextScore
			// 
			this.tsTextScore.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextScore.BackColor = System.Drawing.Color.Transparent;
			this.tsTextScore.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextScore.BoxWidth = ((long)150);
			this.tsTextScore.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextScore.LabelWidth = ((long)110);
			this.tsTextScore.Location = new System.Drawing.Point(141, 187);
			this.tsTextScore.MaxLength = 16;
			this.tsTextScore.Name = "tsTextScore";
			this.tsTextScore.SelectionLength = 0;
			this.tsTextScore.SelectionStart = 0;
			this.tsTextScore.Size = new System.Drawing.Size(260, 20);
			this.tsTextScore.TabIndex = 4;
			this.tsTextScore.Text = null;
			this.tsTextScore.TextLabel = "Score:";
			this.tsTextScore.UseSystemPasswordChar = false;
			// 
			// tsTextShotClock
			// 
			this.tsTextShotClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextShotClock.BackColor = System.Drawing.Color.Transparent;
			this.tsTextShotClock.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextShotClock.BoxWidth = ((long)150);
			this.tsTextShotClock.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextShotClock.LabelWidth = ((long)110);
			this.tsTextShotClock.Location = new System.Drawing.Point(141, 161);
			this.tsTextShotClock.MaxLength = 20;
			this.tsTextShotClock.Name = "tsTextShotClock";
			this.tsTextShotClock.SelectionLength = 0;
			this.tsTextShotClock.SelectionStart = 0;
			this.tsTextShotClock.Size = new System.Drawing.Size(260, 20);
			this.tsTextShotClock.TabIndex = 3;
			this.tsTextShotClock.Text = null;
			this.tsTextShotClock.TextLabel = "Shot clock:";
			this.tsTextShotClock.UseSystemPasswordChar = false;
			// 
			// tsTextPeriod
			// 
			this.tsTextPeriod.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.tsTextPeriod.BackColor = System.Drawing.Color.Transparent;
			this.tsTextPeriod.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPeriod.BoxWidth = ((long)150);
			this.tsTextPeriod.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsTextPeriod.LabelWidth = ((long)110);
			this.tsTextPeriod.Location = new System.Drawing.Point(141, 135);
			this.tsTextPeriod.MaxLength = 16;
			this.tsTextPeriod.Name = "tsTextPeriod";
			this.tsTextPeriod.SelectionLength = 0;
			this.tsTextPeriod.SelectionStart = 0;
			this.tsTextPeriod.Size = new System.Drawing.Size(260, 20);
			this.tsTextPeriod.TabIndex = 2;
			this.tsTextPeriod.Text = null;
			this.tsTextPeriod.TextLabel = "Period / half:";
			this.tsTextPeriod.UseSystemPasswordChar = false;
			// 
			// tabWebRemote
			// 
			this.tabWebRemote.Controls.Add(this.hrssWebRemote);
			this.tabWebRemote.Location = new System.Drawing.Point(4, 22);
			this.tabWebRemote.Name = "tabWebRemote";
			this.tabWebRemote.Padding = new System.Windows.Forms.Padding(3);
			this.tabWebRemote.Size = new System.Drawing.Size(952, 567);
			this.tabWebRemote.TabIndex = 4;
			this.tabWebRemote.Text = "Web Remote";
			this.tabWebRemote.UseVisualStyleBackColor = true;
			// 
			// hrssWebRemote
			// 
			this.hrssWebRemote.LocalEndPoint = null;
			this.hrssWebRemote.Location = new System.Drawing.Point(301, 57);
			this.hrssWebRemote.Name = "hrssWebRemote";
			this.hrssWebRemote.Options = null;
			this.hrssWebRemote.Size = new System.Drawing.Size(351, 453);
			this.hrssWebRemote.TabIndex = 0;
			// 
			// tabScoreBannerDisplay
			// 
			this.tabScoreBannerDisplay.Controls.Add(this.ctlScoreBannerDisplaySettings);
			this.tabScoreBannerDisplay.Location = new System.Drawing.Point(4, 22);
			this.tabScoreBannerDisplay.Name = "tabScoreBannerDisplay";
			this.tabScoreBannerDisplay.Size = new System.Drawing.Size(952, 567);
			this.tabScoreBannerDisplay.TabIndex = 11;
			this.tabScoreBannerDisplay.Text = "Score Banner Display";
			this.tabScoreBannerDisplay.UseVisualStyleBackColor = true;
			// 
			// ctlScoreBannerDisplaySettings
			// 
			this.ctlScoreBannerDisplaySettings.Config = null;
			this.ctlScoreBannerDisplaySettings.Location = new System.Drawing.Point(162, 58);
			this.ctlScoreBannerDisplaySettings.Name = "ctlScoreBannerDisplaySettings";
			this.ctlScoreBannerDisplaySettings.Options = null;
			this.ctlScoreBannerDisplaySettings.ProgramName = "";
			this.ctlScoreBannerDisplaySettings.Size = new System.Drawing.Size(628, 266);
			this.ctlScoreBannerDisplaySettings.TabIndex = 1;
			// 
			// tabScoreBannerColors
			// 
			this.tabScoreBannerColors.Controls.Add(this.tlpScoreBannerColors);
			this.tabScoreBannerColors.Location = new System.Drawing.Point(4, 22);
			this.tabScoreBannerColors.Name = "tabScoreBannerColors";
			this.tabScoreBannerColors.Size = new System.Drawing.Size(952, 567);
			this.tabScoreBannerColors.TabIndex = 12;
			this.tabScoreBannerColors.Text = "Score Banner Colors";
			this.tabScoreBannerColors.UseVisualStyleBackColor = true;
			// 
			// tlpScoreBannerColors
			// 
			this.tlpScoreBannerColors.ColumnCount = 1;
			this.tlpScoreBannerColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpScoreBannerColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpScoreBannerColors.Controls.Add(this.ctlScoreBannerColorSettings, 0, 0);
			this.tlpScoreBannerColors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpScoreBannerColors.Location = new System.Drawing.Point(0, 0);
			this.tlpScoreBannerColors.Name = "tlpScoreBannerColors";
			this.tlpScoreBannerColors.RowCount = 1;
			this.tlpScoreBannerColors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpScoreBannerColors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			this.tlpScoreBannerColors.Size = new System.Drawing.Size(952, 567);
			this.tlpScoreBannerColors.TabIndex = 2;
			// 
			// ctlScoreBannerColorSettings
			// 
			this.ctlScoreBannerColorSettings.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.ctlScoreBannerColorSettings.AutoSize = true;
			this.ctlScoreBannerColorSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ctlScoreBannerColorSettings.Config = null;
			this.ctlScoreBannerColorSettings.Location = new System.Drawing.Point(35, 40);
			this.ctlScoreBannerColorSettings.MainLayout = MD.ScoreBanner.ColorSettings.MainLayoutEnum.FourColumns;
			this.ctlScoreBannerColorSettings.Margin = new System.Windows.Forms.Padding(0, 40, 0, 0);
			this.ctlScoreBannerColorSettings.Name = "ctlScoreBannerColorSettings";
			this.ctlScoreBannerColorSettings.Options = null;
			this.ctlScoreBannerColorSettings.ProgramName = "";
			this.ctlScoreBannerColorSettings.Size = new System.Drawing.Size(882, 527);
			this.ctlScoreBannerColorSettings.TabIndex = 1;
			// 
			// tabDataOutput
			// 
			this.tabDataOutput.Controls.Add(this.dosDataOutput);
			this.tabDataOutput.Location = new System.Drawing.Point(4, 22);
			this.tabDataOutput.Name = "tabDataOutput";
			this.tabDataOutput.Padding = new System.Windows.Forms.Padding(3);
			this.tabDataOutput.Size = new System.Drawing.Size(952, 567);
			this.tabDataOutput.TabIndex = 2;
			this.tabDataOutput.Text = "Data Output";
			this.tabDataOutput.UseVisualStyleBackColor = true;
			// 
			// dosDataOutput
			// 
			this.dosDataOutput.Location = new System.Drawing.Point(251, 25);
			this.dosDataOutput.Name = "dosDataOutput";
			this.dosDataOutput.Options = null;
			this.dosDataOutput.Size = new System.Drawing.Size(450, 514);
			this.dosDataOutput.TabIndex = 3;
			// 
			// tabOther
			// 
			this.tabOther.Controls.Add(this.lblKeepSoundCardActive);
			this.tabOther.Controls.Add(this.chkKeepSoundCardActive);
			this.tabOther.Controls.Add(this.chkConfirmClearTeamExclusion);
			this.tabOther.Controls.Add(this.chkConfirmRemovePenalty);
			this.tabOther.Controls.Add(this.lblOtherConfirm);
			this.tabOther.Controls.Add(this.chkConfirmCloseScoreboard);
			this.tabOther.Controls.Add(this.chkShowIntroScreenAtStartup);
			this.tabOther.Controls.Add(this.chkConfirmPeriodTimeReset);
			this.tabOther.Controls.Add(this.chkConfirmNewGame);
			this.tabOther.Controls.Add(this.kdsKeyDebounce);
			this.tabOther.Controls.Add(this.psPictureTopRightPicture);
			this.tabOther.Controls.Add(this.psPictureTopLeftPicture);
			this.tabOther.Controls.Add(this.dtsDigitType);
			this.tabOther.Controls.Add(this.cdsTopDisplayContent);
			this.tabOther.Controls.Add(this.psScoreboardLogo);
			this.tabOther.Controls.Add(this.ldNotices);
			this.tabOther.Location = new System.Drawing.Point(4, 22);
			this.tabOther.Name = "tabOther";
			this.tabOther.Padding = new System.Windows.Forms.Padding(3);
			this.tabOther.Size = new System.Drawing.Size(952, 567);
			this.tabOther.TabIndex = 1;
			this.tabOther.Text = "Other";
			this.tabOther.UseVisualStyleBackColor = true;
			// 
			// lblKeepSoundCardActive
			// 
			this.lblKeepSoundCardActive.AutoSize = true;
			this.lblKeepSoundCardActive.Location = new System.Drawing.Point(233, 501);
			this.lblKeepSoundCardActive.Name = "lblKeepSoundCardActive";
			this.lblKeepSoundCardActive.Size = new System.Drawing.Size(37, 13);
			this.lblKeepSoundCardActive.TabIndex = 10;
			this.lblKeepSoundCardActive.TabStop = true;
			this.lblKeepSoundCardActive.Text = "details";
			// 
			// chkKeepSoundCardActive
			// 
			this.chkKeepSoundCardActive.AutoSize = true;
			this.chkKeepSoundCardActive.Location = new System.Drawing.Point(34, 500);
			this.chkKeepSoundCardActive.Name = "chkKeepSoundCardActive";
			this.chkKeepSoundCardActive.Size = new System.Drawing.Size(199, 17);
			this.chkKeepSoundCardActive.TabIndex = 9;
			this.chkKeepSoundCardActive.Text = "Prevent sounds from playing delayed";
			this.chkKeepSoundCardActive.UseVisualStyleBackColor = true;
			// 
			// chkConfirmClearTeamExclusion
			// 
			this.chkConfirmClearTeamExclusion.AutoSize = true;
			this.chkConfirmClearTeamExclusion.Location = new System.Drawing.Point(51, 432);
			this.chkConfirmClearTeamExclusion.Name = "chkConfirmClearTeamExclusion";
			this.chkConfirmClearTeamExclusion.Size = new System.Drawing.Size(128, 17);
			this.chkConfirmClearTeamExclusion.TabIndex = 7;
			this.chkConfirmClearTeamExclusion.Text = "Clear team exclusions";
			this.chkConfirmClearTeamExclusion.UseVisualStyleBackColor = true;
			// 
			// chkConfirmRemovePenalty
			// 
			this.chkConfirmRemovePenalty.AutoSize = true;
			this.chkConfirmRemovePenalty.Location = new System.Drawing.Point(51, 409);
			this.chkConfirmRemovePenalty.Name = "chkConfirmRemovePenalty";
			this.chkConfirmRemovePenalty.Size = new System.Drawing.Size(113, 17);
			this.chkConfirmRemovePenalty.TabIndex = 6;
			this.chkConfirmRemovePenalty.Text = "Remove exclusion";
			this.chkConfirmRemovePenalty.UseVisualStyleBackColor = true;
			// 
			// lblOtherConfirm
			// 
			this.lblOtherConfirm.AutoSize = true;
			this.lblOtherConfirm.Location = new System.Drawing.Point(31, 347);
			this.lblOtherConfirm.Name = "lblOtherConfirm";
			this.lblOtherConfirm.Size = new System.Drawing.Size(156, 13);
			this.lblOtherConfirm.TabIndex = 3;
			this.lblOtherConfirm.Text = "Ask me to confirm the following:";
			// 
			// chkConfirmCloseScoreboard
			// 
			this.chkConfirmCloseScoreboard.AutoSize = true;
			this.chkConfirmCloseScoreboard.Location = new System.Drawing.Point(51, 455);
			this.chkConfirmCloseScoreboard.Name = "chkConfirmCloseScoreboard";
			this.chkConfirmCloseScoreboard.Size = new System.Drawing.Size(134, 17);
			this.chkConfirmCloseScoreboard.TabIndex = 8;
			this.chkConfirmCloseScoreboard.Text = "Closing the scoreboard";
			this.chkConfirmCloseScoreboard.UseVisualStyleBackColor = true;
			// 
			// chkConfirmPeriodTimeReset
			// 
			this.chkConfirmPeriodTimeReset.AutoSize = true;
			this.chkConfirmPeriodTimeReset.Location = new System.Drawing.Point(51, 386);
			this.chkConfirmPeriodTimeReset.Name = "chkConfirmPeriodTimeReset";
			this.chkConfirmPeriodTimeReset.Size = new System.Drawing.Size(108, 17);
			this.chkConfirmPeriodTimeReset.TabIndex = 5;
			this.chkConfirmPeriodTimeReset.Text = "Reset period time";
			this.chkConfirmPeriodTimeReset.UseVisualStyleBackColor = true;
			// 
			// chkConfirmNewGame
			// 
			this.chkConfirmNewGame.AutoSize = true;
			this.chkConfirmNewGame.Location = new System.Drawing.Point(51, 363);
			this.chkConfirmNewGame.Name = "chkConfirmNewGame";
			this.chkConfirmNewGame.Size = new System.Drawing.Size(77, 17);
			this.chkConfirmNewGame.TabIndex = 4;
			this.chkConfirmNewGame.Text = "New game";
			this.chkConfirmNewGame.UseVisualStyleBackColor = true;
			// 
			// kdsKeyDebounce
			// 
			this.kdsKeyDebounce.BackColor = System.Drawing.Color.Transparent;
			this.kdsKeyDebounce.Location = new System.Drawing.Point(34, 284);
			this.kdsKeyDebounce.Name = "kdsKeyDebounce";
			this.kdsKeyDebounce.Options = null;
			this.kdsKeyDebounce.Size = new System.Drawing.Size(267, 38);
			this.kdsKeyDebounce.TabIndex = 2;
			// 
			// psPictureTopRightPicture
			// 
			this.psPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
			this.psPictureTopRightPicture.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureTopRightPicture.ChangeButtonText = "Change";
			this.psPictureTopRightPicture.ClearButtonText = "Clear";
			this.psPictureTopRightPicture.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureTopRightPicture.Location = new System.Drawing.Point(675, 35);
			this.psPictureTopRightPicture.Name = "psPictureTopRightPicture";
			this.psPictureTopRightPicture.Picture = null;
			this.psPictureTopRightPicture.PictureLabel = "Top right picture:";
			this.psPictureTopRightPicture.PictureSize = new System.Drawing.Size(75, 75);
			this.psPictureTopRightPicture.Size = new System.Drawing.Size(138, 91);
			this.psPictureTopRightPicture.TabIndex = 13;
			// 
			// psPictureTopLeftPicture
			// 
			this.psPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
			this.psPictureTopLeftPicture.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureTopLeftPicture.ChangeButtonText = "Change";
			this.psPictureTopLeftPicture.ClearButtonText = "Clear";
			this.psPictureTopLeftPicture.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psPictureTopLeftPicture.Location = new System.Drawing.Point(482, 35);
			this.psPictureTopLeftPicture.Name = "psPictureTopLeftPicture";
			this.psPictureTopLeftPicture.Picture = null;
			this.psPictureTopLeftPicture.PictureLabel = "Top left picture:";
			this.psPictureTopLeftPicture.PictureSize = new System.Drawing.Size(75, 75);
			this.psPictureTopLeftPicture.Size = new System.Drawing.Size(138, 91);
			this.psPictureTopLeftPicture.TabIndex = 12;
			// 
			// dtsDigitType
			// 
			this.dtsDigitType.AllowedDigitTypes = new MD.LED.LEDTypeEnum[] {
        MD.LED.LEDTypeEnum.Segments,
        MD.LED.LEDTypeEnum.SegmentsThicker};
			this.dtsDigitType.BackColor = System.Drawing.Color.Transparent;
			this.dtsDigitType.BoxWidth = ((long)120);
			this.dtsDigitType.DigitSize = ((long)45);
			this.dtsDigitType.DigitTypeLabel = "Digit type:";
			this.dtsDigitType.DigitTypeSetting = MD.LED.LEDTypeEnum.Segments;
			this.dtsDigitType.Location = new System.Drawing.Point(34, 207);
			this.dtsDigitType.Name = "dtsDigitType";
			this.dtsDigitType.Size = new System.Drawing.Size(158, 55);
			this.dtsDigitType.TabIndex = 1;
			// 
			// cdsTopDisplayContent
			// 
			this.cdsTopDisplayContent.AutoSize = true;
			this.cdsTopDisplayContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cdsTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
			this.cdsTopDisplayContent.HeaderText = "Top of scoreboard displays:";
			this.cdsTopDisplayContent.Location = new System.Drawing.Point(34, 35);
			this.cdsTopDisplayContent.MessageBoxWidth = 170;
			this.cdsTopDisplayContent.MessageLabel = "Scoreboard title:";
			this.cdsTopDisplayContent.MessageMaxLength = 120;
			this.cdsTopDisplayContent.Name = "cdsTopDisplayContent";
			this.cdsTopDisplayContent.Options = null;
			this.cdsTopDisplayContent.PictureBoxSize = new System.Drawing.Size(230, 55);
			this.cdsTopDisplayContent.PictureLabel = "Scoreboard banner:";
			this.cdsTopDisplayContent.Size = new System.Drawing.Size(343, 149);
			this.cdsTopDisplayContent.TabIndex = 0;
			// 
			// ldNotices
			// 
			this.ldNotices.Location = new System.Drawing.Point(482, 332);
			this.ldNotices.Name = "ldNotices";
			this.ldNotices.NoticeLogger = null;
			this.ldNotices.Options = null;
			this.ldNotices.Size = new System.Drawing.Size(439, 167);
			this.ldNotices.TabIndex = 15;
			// 
			// sfdTeam
			// 
			this.sfdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
			// 
			// ofdTeam
			// 
			this.ofdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
			// 
			// btnRegistration
			// 
			this.btnRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnRegistration.Location = new System.Drawing.Point(12, 611);
			this.btnRegistration.Name = "btnRegistration";
			this.btnRegistration.Size = new System.Drawing.Size(130, 23);
			this.btnRegistration.TabIndex = 1;
			this.btnRegistration.Text = "Purchase Information";
			this.btnRegistration.UseVisualStyleBackColor = true;
			// 
			// btnUpgradeOptions
			// 
			this.btnUpgradeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUpgradeOptions.Location = new System.Drawing.Point(148, 611);
			this.btnUpgradeOptions.Name = "btnUpgradeOptions";
			this.btnUpgradeOptions.Size = new System.Drawing.Size(148, 23);
			this.btnUpgradeOptions.TabIndex = 2;
			this.btnUpgradeOptions.Text = "Import Options From v2";
			this.btnUpgradeOptions.UseVisualStyleBackColor = true;
			// 
			// btnApply
			// 
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnApply.Location = new System.Drawing.Point(897, 611);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 5;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			// 
			// frmOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 646);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnUpgradeOptions);
			this.Controls.Add(this.btnRegistration);
			this.Controls.Add(this.tcTabs);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = SCREEN_NAME;
			this.tcTabs.ResumeLayout(false);
			this.tabGameSetup.ResumeLayout(false);
			this.tabGameSetup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nsTimeoutsPerGame).EndInit();
			this.pnlTimeoutsDisplayMode.ResumeLayout(false);
			this.pnlTimeoutsDisplayMode.PerformLayout();
			this.pnlScoreboardLayout.ResumeLayout(false);
			this.pnlScoreboardLayout.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nsShowAndRunPenaltyCount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout2WarningSoundTimeRemaining).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout1WarningSoundTimeRemaining).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nsNumberOfRegularPeriodsInGame).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsShotClockLength2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsShotClockLength1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsTimeout1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tsPeriodLength).EndInit();
			this.tabTeams.ResumeLayout(false);
			this.gbTeam2.ResumeLayout(false);
			this.gbTeam1.ResumeLayout(false);
			this.tabScreenConfiguration.ResumeLayout(false);
			this.tlpScreenConfiguration.ResumeLayout(false);
			this.tlpScreenConfiguration.PerformLayout();
			this.tlpScreenConfigurationMain.ResumeLayout(false);
			this.tlpScreenConfigurationMain.PerformLayout();
			this.gbBackgroundPictures.ResumeLayout(false);
			this.tlpScreenConfigurationItems.ResumeLayout(false);
			this.tlpScreenConfigurationItems.PerformLayout();
			this.pnlScoreBanner.ResumeLayout(false);
			this.pnlScoreBanner.PerformLayout();
			this.tabVideos.ResumeLayout(false);
			this.tabVideos.PerformLayout();
			this.tabKeys.ResumeLayout(false);
			this.tabKeys.PerformLayout();
			this.tabColors.ResumeLayout(false);
			this.tabColors.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nsSelectedElementDisplayScreenThickness).EndInit();
			this.tabSounds.ResumeLayout(false);
			this.tabText.ResumeLayout(false);
			this.tabText.PerformLayout();
			this.tabWebRemote.ResumeLayout(false);
			this.tabScoreBannerDisplay.ResumeLayout(false);
			this.tabScoreBannerColors.ResumeLayout(false);
			this.tlpScoreBannerColors.ResumeLayout(false);
			this.tlpScoreBannerColors.PerformLayout();
			this.tabDataOutput.ResumeLayout(false);
			this.tabOther.ResumeLayout(false);
			this.tabOther.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
