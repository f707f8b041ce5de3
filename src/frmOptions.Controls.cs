using Microsoft.VisualBasic;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

//-------------------------------------------------------------------------------------------
//
//     Its purpose is to host the graphics interface for Water Polo Scoreboard Pro
//
//     Notes: Almost all controls can be considered to be local objects.
//            The controls that events will be added to will be defined
//            at the class level - such as Buttons
//
//
//-------------------------------------------------------------------------------------------

namespace Water_Polo_Scoreboard_Pro {
internal partial class frmOptions : Form {
	#region " Private Declarations "

	//-----
	// Control Declarations

	internal virtual Button btnOk { get { return _btnOk; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnOk != null ) { _btnOk.Click -= btnOk_Click ; } _btnOk = value ; if ( _btnOk != null ) { _btnOk.Click += btnOk_Click ; } } }
	/// <summary>
	/// The setter unhooks btnCancel_Click from the button being replaced before storing the new
	/// one, and hooks it only when the new value is not null. Assigning null leaves no handler
	/// behind, and assigning the same button again still leaves exactly one handler.
	/// </summary>
	internal virtual Button btnCancel { get { return _btnCancel; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnCancel != null ) { _btnCancel.Click -= btnCancel_Click ; } _btnCancel = value ; if ( _btnCancel != null ) { _btnCancel.Click += btnCancel_Click ; } } }
	/// <summary>
	/// MethodImplOptions.Synchronized locks this form instance for the whole of each setter. The
	/// getters take no lock, so a read can run alongside a set. Setters like this one only store
	/// the reference and wire no events.
	/// </summary>
	internal virtual MD.Options.KeySelect ksPeriodClockReset { get { return _ksPeriodClockReset; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksPeriodClockReset = value; } }
	internal virtual MD.Options.PictureSelect psScoreboardLogo { get { return _psScoreboardLogo; } [MethodImpl(MethodImplOptions.Synchronized)] set { _psScoreboardLogo = value; } }
	/// <summary>
	/// pssScreens carries four handlers. All four are detached from the old selector and attached
	/// to the new one together, so a replaced selector never keeps part of the wiring.
	/// </summary>
	internal virtual MD.NetworkScoreboard.ProfileScreenSelector pssScreens { get { return _pssScreens; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _pssScreens != null ) { _pssScreens.SizePositionWizardVisibleChanged -= pssScreens_SizePositionWizardVisibleChanged ; _pssScreens.ProfileScreenTypeGroupEnabledChanging -= pssScreens_ProfileScreenTypeGroupEnabledChanging ; _pssScreens.ProfileScreenChanged -= pssScreens_ProfileScreenChanged ; _pssScreens.PositionUsingCoordinatesSelecting -= pssScreens_PositionUsingCoordinatesSelecting ; } _pssScreens = value ; if ( _pssScreens != null ) { _pssScreens.SizePositionWizardVisibleChanged += pssScreens_SizePositionWizardVisibleChanged ; _pssScreens.ProfileScreenTypeGroupEnabledChanging += pssScreens_ProfileScreenTypeGroupEnabledChanging ; _pssScreens.ProfileScreenChanged += pssScreens_ProfileScreenChanged ; _pssScreens.PositionUsingCoordinatesSelecting += pssScreens_PositionUsingCoordinatesSelecting ; } } }
	internal virtual CheckBox chkShowIntroScreenAtStartup { get { return _chkShowIntroScreenAtStartup; } [MethodImpl(MethodImplOptions.Synchronized)] set { _chkShowIntroScreenAtStartup = value; } }
	internal virtual TabControl tcTabs { get { return _tcTabs; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tcTabs = value; } }
	internal virtual TabPage tabKeys { get { return _tabKeys; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabKeys = value; } }
	internal virtual TabPage tabDataOutput { get { return _tabDataOutput; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabDataOutput = value; } }
	internal virtual TabPage tabOther { get { return _tabOther; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabOther = value; } }
	internal virtual TabPage tabScreenConfiguration { get { return _tabScreenConfiguration; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabScreenConfiguration = value; } }
	internal virtual MD.OptionsModularUI.DataOutputSelect dosDataOutput { get { return _dosDataOutput; } [MethodImpl(MethodImplOptions.Synchronized)] set { _dosDataOutput = value; } }
	internal virtual NoticeLog.LogDisplay ldNotices { get { return _ldNotices; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ldNotices = value; } }
	internal virtual TabPage tabWebRemote { get { return _tabWebRemote; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabWebRemote = value; } }
	internal virtual MD.HttpRemote2.HttpRemoteServerSelect hrssWebRemote { get { return _hrssWebRemote; } [MethodImpl(MethodImplOptions.Synchronized)] set { _hrssWebRemote = value; } }
	internal virtual Label Label4 { get { return _Label4; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Label4 = value; } }
	internal virtual Label Label3 { get { return _Label3; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Label3 = value; } }
	internal virtual TabPage tabSounds { get { return _tabSounds; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabSounds = value; } }
	internal virtual MD.Options.SoundSelect ssBuzzer { get { return _ssBuzzer; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ssBuzzer = value; } }
	internal virtual MD.Options.SoundSelect ssEndOfTimeout { get { return _ssEndOfTimeout; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ssEndOfTimeout = value; } }
	internal virtual MD.Options.SoundSelect ssShotClockExpiration { get { return _ssShotClockExpiration; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ssShotClockExpiration = value; } }
	internal virtual MD.Options.SoundSelect ssEndOfPeriod { get { return _ssEndOfPeriod; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ssEndOfPeriod = value; } }
	internal virtual TabPage tabTeams { get { return _tabTeams; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabTeams = value; } }
	internal virtual MD.Options.PictureSelect psTeamLogoTeam2 { get { return _psTeamLogoTeam2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _psTeamLogoTeam2 = value; } }
	internal virtual MD.Options.PictureSelect psTeamLogoTeam1 { get { return _psTeamLogoTeam1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _psTeamLogoTeam1 = value; } }
	internal virtual MD.Options.TextSelect tsTeamNameTeam2 { get { return _tsTeamNameTeam2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTeamNameTeam2 = value; } }
	internal virtual MD.Options.TextSelect tsTeamNameTeam1 { get { return _tsTeamNameTeam1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTeamNameTeam1 = value; } }
	internal virtual TabPage tabVideos { get { return _tabVideos; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabVideos = value; } }
	internal virtual MD.OptionsModularUI.VideoPlayerSelect vpsVideoPlayer { get { return _vpsVideoPlayer; } [MethodImpl(MethodImplOptions.Synchronized)] set { _vpsVideoPlayer = value; } }
	internal virtual GroupBox gbTeam1 { get { return _gbTeam1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _gbTeam1 = value; } }
	/// <summary>
	/// The handler belongs to the property, not the button. Any button assigned here gets
	/// btnTeam1Export_Click, and the same holds for the other import and export properties.
	/// </summary>
	internal virtual Button btnTeam1Export { get { return _btnTeam1Export; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnTeam1Export != null ) { _btnTeam1Export.Click -= btnTeam1Export_Click ; } _btnTeam1Export = value ; if ( _btnTeam1Export != null ) { _btnTeam1Export.Click += btnTeam1Export_Click ; } } }
	internal virtual Button btnTeam1Import { get { return _btnTeam1Import; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnTeam1Import != null ) { _btnTeam1Import.Click -= btnTeam1Import_Click ; } _btnTeam1Import = value ; if ( _btnTeam1Import != null ) { _btnTeam1Import.Click += btnTeam1Import_Click ; } } }
	internal virtual SaveFileDialog sfdTeam { get { return _sfdTeam; } [MethodImpl(MethodImplOptions.Synchronized)] set { _sfdTeam = value; } }
	internal virtual OpenFileDialog ofdTeam { get { return _ofdTeam; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ofdTeam = value; } }
	internal virtual GroupBox gbTeam2 { get { return _gbTeam2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _gbTeam2 = value; } }
	internal virtual Button btnTeam2Import { get { return _btnTeam2Import; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnTeam2Import != null ) { _btnTeam2Import.Click -= btnTeam2Import_Click ; } _btnTeam2Import = value ; if ( _btnTeam2Import != null ) { _btnTeam2Import.Click += btnTeam2Import_Click ; } } }
	internal virtual Button btnTeam2Export { get { return _btnTeam2Export; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnTeam2Export != null ) { _btnTeam2Export.Click -= btnTeam2Export_Click ; } _btnTeam2Export = value ; if ( _btnTeam2Export != null ) { _btnTeam2Export.Click += btnTeam2Export_Click ; } } }
	/// <summary>
	/// Button1 and Button2 get no Click handler from their setters.
	/// </summary>
	internal virtual Button Button1 { get { return _Button1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Button1 = value; } }
	internal virtual Button Button2 { get { return _Button2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _Button2 = value; } }
	internal virtual MD.OptionsModularUI.ContentDisplaySelect cdsTopDisplayContent { get { return _cdsTopDisplayContent; } [MethodImpl(MethodImplOptions.Synchronized)] set { _cdsTopDisplayContent = value; } }
	internal virtual MD.Options.DigitTypeSelect dtsDigitType { get { return _dtsDigitType; } [MethodImpl(MethodImplOptions.Synchronized)] set { _dtsDigitType = value; } }
	internal virtual MD.Options.ClockDirectionSelect cdsPeriodClockDirection { get { return _cdsPeriodClockDirection; } [MethodImpl(MethodImplOptions.Synchronized)] set { _cdsPeriodClockDirection = value; } }
	internal virtual TabPage tabGameSetup { get { return _tabGameSetup; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabGameSetup = value; } }
	internal virtual TabPage tabText { get { return _tabText; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabText = value; } }
	internal virtual MD.Options.TextSelect tsTextPeriod { get { return _tsTextPeriod; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTextPeriod = value; } }
	/// <summary>
	/// tsTextPenaltyTime and tsTextPlayerNumber, like csColorPenaltyTime and csColorPlayerNumber,
	/// are enabled by UpdateForScoreboardLayout only for the WithPenalties layout.
	/// </summary>
	internal virtual MD.Options.TextSelect tsTextPenaltyTime { get { return _tsTextPenaltyTime; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTextPenaltyTime = value; } }
	internal virtual MD.Options.TextSelect tsTextPlayerNumber { get { return _tsTextPlayerNumber; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTextPlayerNumber = value; } }
	internal virtual MD.Options.TextSelect tsTextScore { get { return _tsTextScore; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTextScore = value; } }
	internal virtual MD.Options.TextSelect tsTextShotClock { get { return _tsTextShotClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tsTextShotClock = value; } }
	/// <summary>
	/// The reset buttons for text, colours and fonts use the same detach-then-attach setter as
	/// btnCancel.
	/// </summary>
	internal virtual Button btnTextReset { get { return _btnTextReset; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnTextReset != null ) { _btnTextReset.Click -= btnTextReset_Click ; } _btnTextReset = value ; if ( _btnTextReset != null ) { _btnTextReset.Click += btnTextReset_Click ; } } }
	internal virtual TabPage tabColors { get { return _tabColors; } [MethodImpl(MethodImplOptions.Synchronized)] set { _tabColors = value; } }
	internal virtual MD.Options.ColorSelect csColorBackground { get { return _csColorBackground; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorBackground = value; } }
	internal virtual MD.Options.ColorSelect csColorPenaltyTime { get { return _csColorPenaltyTime; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorPenaltyTime = value; } }
	internal virtual MD.Options.ColorSelect csColorPlayerNumber { get { return _csColorPlayerNumber; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorPlayerNumber = value; } }
	internal virtual MD.Options.ColorSelect csColorPeriod { get { return _csColorPeriod; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorPeriod = value; } }
	internal virtual MD.Options.ColorSelect csColorScores { get { return _csColorScores; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorScores = value; } }
	internal virtual MD.Options.ColorSelect csColorShotClock { get { return _csColorShotClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorShotClock = value; } }
	internal virtual MD.Options.ColorSelect csColorPeriodClock { get { return _csColorPeriodClock; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorPeriodClock = value; } }
	internal virtual MD.Options.ColorSelect csColorTextAndBorders { get { return _csColorTextAndBorders; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorTextAndBorders = value; } }
	internal virtual MD.Options.ColorSelect csColorNumberBackground { get { return _csColorNumberBackground; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorNumberBackground = value; } }
	internal virtual Button btnColorsReset { get { return _btnColorsReset; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnColorsReset != null ) { _btnColorsReset.Click -= btnColorsReset_Click ; } _btnColorsReset = value ; if ( _btnColorsReset != null ) { _btnColorsReset.Click += btnColorsReset_Click ; } } }
	internal virtual MD.Options.ColorSelect csColorPenaltyOn { get { return _csColorPenaltyOn; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorPenaltyOn = value; } }
	internal virtual MD.Options.ColorSelect csColorTeam1Name { get { return _csColorTeam1Name; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorTeam1Name = value; } }
	internal virtual MD.Options.ColorSelect csColorTeam2Name { get { return _csColorTeam2Name; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorTeam2Name = value; } }
	internal virtual MD.OptionsModularUI.FontSelect fsFontOtherFieldHeaders { get { return _fsFontOtherFieldHeaders; } [MethodImpl(MethodImplOptions.Synchronized)] set { _fsFontOtherFieldHeaders = value; } }
	internal virtual MD.OptionsModularUI.FontSelect fsFontTeam2 { get { return _fsFontTeam2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _fsFontTeam2 = value; } }
	internal virtual MD.OptionsModularUI.FontSelect fsFontTeam1 { get { return _fsFontTeam1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _fsFontTeam1 = value; } }
	internal virtual MD.Options.ColorSelect csColorPenaltyOff { get { return _csColorPenaltyOff; } [MethodImpl(MethodImplOptions.Synchronized)] set { _csColorPenaltyOff = value; } }
	internal virtual Button btnFontReset { get { return _btnFontReset; } [MethodImpl(MethodImplOptions.Synchronized)] set { if ( _btnFontReset != null ) { _btnFontReset.Click -= btnFontReset_Click ; } _btnFontReset = value ; if ( _btnFontReset != null ) { _btnFontReset.Click += btnFontReset_Click ; } } }
	/// <summary>
	/// fsFontScoreboardTitle and the two corner picture selects below are disabled when the Minimal
	/// layout is chosen.
	/// </summary>
	internal virtual MD.OptionsModularUI.FontSelect fsFontScoreboardTitle { get { return _fsFontScoreboardTitle; } [MethodImpl(MethodImplOptions.Synchronized)] set { _fsFontScoreboardTitle = value; } }
	internal virtual Label lblText { get { return _lblText; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblText = value; } }
	internal virtual Label lblFonts { get { return _lblFonts; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblFonts = value; } }
	internal virtual Label lblNumberOfRegularPeriodsInGame { get { return _lblNumberOfRegularPeriodsInGame; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblNumberOfRegularPeriodsInGame = value; } }
	internal virtual Label lblOvertimePeriodIndicator { get { return _lblOvertimePeriodIndicator; } [MethodImpl(MethodImplOptions.Synchronized)] set { _lblOvertimePeriodIndicator = value; } }
	/// <summary>
	/// A plain ComboBox, unlike the option select controls around it.
	/// </summary>
	internal virtual ComboBox cboOvertimePeriodIndicator { get { return _cboOvertimePeriodIndicator; } [MethodImpl(MethodImplOptions.Synchronized)] set { _cboOvertimePeriodIndicator = value; } }
	internal virtual MD.Options.PictureSelect psPictureTopRightPicture { get { return _psPictureTopRightPicture; } [MethodImpl(MethodImplOptions.Synchronized)] set { _psPictureTopRightPicture = value; } }
	internal virtual MD.Options.PictureSelect psPictureTopLeftPicture { get { return _psPictureTopLeftPicture; } [MethodImpl(MethodImplOptions.Synchronized)] set { _psPictureTopLeftPicture = value; } }
	internal virtual MD.Options.PictureSelect psPictureBackgroundPictureDisplayScreen { get { return _psPictureBackgroundPictureDisplayScreen; } [MethodImpl(MethodImplOptions.Synchronized)] set { _psPictureBackgroundPictureDisplayScreen = value; } }
	internal virtual MD.Options.KeySelect ksPeriodMinus1 { get { return _ksPeriodMinus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksPeriodMinus1 = value; } }
	internal virtual MD.Options.KeySelect ksPeriodPlus1 { get { return _ksPeriodPlus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksPeriodPlus1 = value; } }
	internal virtual MD.Options.KeySelect ksShowGameClockTimeOfDay { get { return _ksShowGameClockTimeOfDay; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksShowGameClockTimeOfDay = value; } }
	internal virtual MD.Options.KeySelect ksResetShotClock2 { get { return _ksResetShotClock2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksResetShotClock2 = value; } }
	internal virtual MD.Options.KeySelect ksResetShotClock1 { get { return _ksResetShotClock1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksResetShotClock1 = value; } }
	internal virtual MD.Options.KeySelect ksTimeout2 { get { return _ksTimeout2; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksTimeout2 = value; } }
	internal virtual MD.Options.KeySelect ksTimeout1 { get { return _ksTimeout1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksTimeout1 = value; } }
	internal virtual MD.Options.KeySelect ksShowScoreboard { get { return _ksShowScoreboard; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksShowScoreboard = value; } }
	internal virtual MD.Options.KeySelect ksBuzzerSound { get { return _ksBuzzerSound; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksBuzzerSound = value; } }
	internal virtual MD.Options.KeySelect ksNewGame { get { return _ksNewGame; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksNewGame = value; } }
	internal virtual MD.Options.KeySelect ksClearValue { get { return _ksClearValue; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksClearValue = value; } }
	internal virtual MD.Options.KeySelect ksTeam1ScorePlus1 { get { return _ksTeam1ScorePlus1; } [MethodImpl(MethodImplOptions.Synchronized)] set { _ksTeam1ScorePlus1 = value; } }

	#endregion

}
}
