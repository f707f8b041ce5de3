/*
 * Runs the operator's control window for a water polo scoreboard: buttons, LED readouts and two
 * exclusion lists, all tied to one shared WaterPoloScoreboardPro. The constructor creates number
 * and time handlers, watchers and a key debouncer, then runs InitializeComponent, then points each
 * handler at a scoreboard source and controller and each watcher at a scoreboard flag. Watcher
 * DataChanged events enable, color or relabel buttons, while clicks, mouse presses and keys call
 * back into the scoreboard. ApplyOptions pushes the scoreboard's options onto the controls at
 * construction and again on every OptionsChanged event. The Disposed handler releases these
 * helpers and drops the scoreboard reference, which also detaches its event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MD.Common;
using MD.LED;
using MD.NumberComponents;
using MD.OptionsModularUI;
using MD.PenaltyComponents;
using MD.Scoreboard;
using MD.ScoreboardComponentsGeneric;
using MD.ScoreboardComponentsPenalties;
using MD.Stretch;
using MD.TimeComponents;

namespace Water_Polo_Scoreboard_Pro {
	
	/// <summary>
	/// The form derives from BaseScoreboardForm, which supplies the IsClosing, CodeResizing and
	/// CodeResizingChanged members used below. Most controls and helpers are held through a
	/// property whose setter detaches handlers from the old object and attaches them to the new
	/// one. Because of this, the assignments inside InitializeComponent are what first wire the
	/// buttons and LEDs to the methods of this class.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class frmControlScreen : BaseScoreboardForm {
        //Form overrides Dispose to clean up the component list.
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing) {
			// base.Dispose sits in finally so the form itself is still torn down even if disposing
			// the component container throws.
			try {
				// The shown InitializeComponent never assigns components, so this check is what
				// keeps the call from failing on null.
				if (disposing && components != null) {
					components.Dispose();
				}
			}
            finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Container for designer-created non-visual components; the Dispose override above
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent() {
			this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
			this.lblLeftScore = new System.Windows.Forms.Label();
			this.lednLeftScore = new MD.LED.LEDNumber();
			this.btnLeftScorePlus1 = new System.Windows.Forms.Button();
			this.btnLeftScoreMinus1 = new System.Windows.Forms.Button();
			this.lblTeamNameLeft = new System.Windows.Forms.Label();
			this.lblRightScore = new System.Windows.Forms.Label();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.lblShotClock = new System.Windows.Forms.Label();
			this.lblMainClockSource = new System.Windows.Forms.Label();
			this.lednRightScore = new MD.LED.LEDNumber();
			this.lblShotClockRunningState = new System.Windows.Forms.Label();
			this.lblMainClockRunningState = new System.Windows.Forms.Label();
			this.ledtMainClock = new MD.LED.LEDTime();
			this.ledtShotClock = new MD.LED.LEDTime();
			this.btnRightScorePlus1 = new System.Windows.Forms.Button();
			this.lednPeriod = new MD.LED.LEDNumber();
			this.btnRightScoreMinus1 = new System.Windows.Forms.Button();
			this.btnPeriodMinus1 = new System.Windows.Forms.Button();
			this.btnPeriodPlus1 = new System.Windows.Forms.Button();
			this.btnShotClockReset2 = new System.Windows.Forms.Button();
			this.btnMainClockReset = new System.Windows.Forms.Button();
			this.btnSoundBuzzer = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnNewGame = new System.Windows.Forms.Button();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.btnOptions = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnShotClockReset1 = new System.Windows.Forms.Button();
			this.btnTimeout2 = new System.Windows.Forms.Button();
			this.btnTimeout1 = new System.Windows.Forms.Button();
			this.btnCorrection = new System.Windows.Forms.Button();
			this.btnMainClockToggleTimeOfDay = new System.Windows.Forms.Button();
			this.lblTeamNameRight = new System.Windows.Forms.Label();
			this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
			this.vpcVideoPlayerControl = new MD.Common.VideoPlayerControl();
			this.btnShowScoreboard = new System.Windows.Forms.Button();
			this.cdTopDisplayContent = new MD.Common.ContentDisplay();
			this.picScoreboardLogoNoShotClock = new System.Windows.Forms.PictureBox();
			this.btnMainClockStart = new System.Windows.Forms.Button();
			this.btnMainClockStop = new System.Windows.Forms.Button();
			this.btnShotClockStop = new System.Windows.Forms.Button();
			this.btnShotClockStart = new System.Windows.Forms.Button();
			this.ctlHighlight = new MD.Common.Highlight();
			this.btnAllClocksStop = new System.Windows.Forms.Button();
			this.btnAllClocksStart = new System.Windows.Forms.Button();
			this.btnAllPenaltiesStop = new System.Windows.Forms.Button();
			this.btnAllPenaltiesStart = new System.Windows.Forms.Button();
			this.btnSoundHorn = new System.Windows.Forms.Button();
			this.ctlLeftPenaltyList = new MD.PenaltyComponents.PenaltyListControl();
			this.ctlRightPenaltyList = new MD.PenaltyComponents.PenaltyListControl();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.lblExclusions = new System.Windows.Forms.Label();
			this.lednLeftTol = new MD.LED.LEDNumber();
			this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
			this.btnLeftTolMinus1 = new System.Windows.Forms.Button();
			this.btnLeftTolPlus1 = new System.Windows.Forms.Button();
			this.lednRightTol = new MD.LED.LEDNumber();
			this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
			this.btnRightTolMinus1 = new System.Windows.Forms.Button();
			this.btnRightTolPlus1 = new System.Windows.Forms.Button();
			this.btnTeam1ClearExclusions = new System.Windows.Forms.Button();
			this.btnTeam2ClearExclusions = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoShotClock)).BeginInit();
			this.SuspendLayout();
			// 
			// picTeamLogoLeft
			// 
			this.picTeamLogoLeft.Location = new System.Drawing.Point(10, 190);
			this.picTeamLogoLeft.Name = "picTeamLogoLeft";
			this.picTeamLogoLeft.Size = new System.Drawing.Size(208, 40);
			this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoLeft.TabIndex = 660;
			this.picTeamLogoLeft.TabStop = false;
			// 
			// lblLeftScore
			// 
			this.lblLeftScore.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblLeftScore.ForeColor = System.Drawing.Color.Black;
			this.lblLeftScore.Location = new System.Drawing.Point(39, 271);
			this.lblLeftScore.Name = "lblLeftScore";
			this.lblLeftScore.Size = new System.Drawing.Size(150, 19);
			this.lblLeftScore.TabIndex = 28;
			this.lblLeftScore.Text = "SCORE";
			this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftScore.UseMnemonic = false;
			// 
			// lednLeftScore
			// 
			this.lednLeftScore.BackColor = System.Drawing.Color.Black;
			this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftScore.FontSize = 29;
			this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lednLeftScore.Location = new System.Drawing.Point(80, 295);
			this.lednLeftScore.MaxValue = ((long)(199));
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 6;
			this.lednLeftScore.PaddingVertical = 4;
			this.lednLeftScore.Size = new System.Drawing.Size(68, 37);
			this.lednLeftScore.Spacing = 10;
			this.lednLeftScore.TabIndex = 26;
			this.lednLeftScore.Text = "8";
			// 
			// btnLeftScorePlus1
			// 
			this.btnLeftScorePlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftScorePlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftScorePlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScorePlus1.Location = new System.Drawing.Point(151, 295);
			this.btnLeftScorePlus1.Name = "btnLeftScorePlus1";
			this.btnLeftScorePlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScorePlus1.TabIndex = 27;
			this.btnLeftScorePlus1.Text = "+ 1";
			this.btnLeftScorePlus1.UseVisualStyleBackColor = false;
			// 
			// btnLeftScoreMinus1
			// 
			this.btnLeftScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnLeftScoreMinus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.btnLeftScoreMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftScoreMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftScoreMinus1.Location = new System.Drawing.Point(31, 295);
			this.btnLeftScoreMinus1.Name = "btnLeftScoreMinus1";
			this.btnLeftScoreMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftScoreMinus1.TabIndex = 25;
			this.btnLeftScoreMinus1.Text = "- 1";
			this.btnLeftScoreMinus1.UseVisualStyleBackColor = false;
			// 
			// lblTeamNameLeft
			// 
			this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(10, 234);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(208, 29);
			this.lblTeamNameLeft.TabIndex = 27;
			this.lblTeamNameLeft.Text = "Team 1 N";
			this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			// 
			// lblRightScore
			// 
			this.lblRightScore.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblRightScore.ForeColor = System.Drawing.Color.Black;
			this.lblRightScore.Location = new System.Drawing.Point(772, 271);
			this.lblRightScore.Margin = new System.Windows.Forms.Padding(0);
			this.lblRightScore.Name = "lblRightScore";
			this.lblRightScore.Size = new System.Drawing.Size(150, 19);
			this.lblRightScore.TabIndex = 0;
			this.lblRightScore.Text = "SCORE";
			this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightScore.UseMnemonic = false;
			// 
			// lblPeriod
			// 
			this.lblPeriod.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblPeriod.ForeColor = System.Drawing.Color.Black;
			this.lblPeriod.Location = new System.Drawing.Point(417, 243);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(126, 19);
			this.lblPeriod.TabIndex = 38;
			this.lblPeriod.Text = "PERIOD";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPeriod.UseMnemonic = false;
			// 
			// lblShotClock
			// 
			this.lblShotClock.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblShotClock.ForeColor = System.Drawing.Color.Black;
			this.lblShotClock.Location = new System.Drawing.Point(372, 401);
			this.lblShotClock.Name = "lblShotClock";
			this.lblShotClock.Size = new System.Drawing.Size(220, 19);
			this.lblShotClock.TabIndex = 52;
			this.lblShotClock.Text = "SHOT CLOCK";
			this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblShotClock.UseMnemonic = false;
			// 
			// lblMainClockSource
			// 
			this.lblMainClockSource.BackColor = System.Drawing.Color.Black;
			this.lblMainClockSource.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblMainClockSource.ForeColor = System.Drawing.Color.White;
			this.lblMainClockSource.Location = new System.Drawing.Point(522, 43);
			this.lblMainClockSource.Name = "lblMainClockSource";
			this.lblMainClockSource.Padding = new System.Windows.Forms.Padding(5);
			this.lblMainClockSource.Size = new System.Drawing.Size(107, 37);
			this.lblMainClockSource.TabIndex = 9;
			this.lblMainClockSource.Text = "Time of Day";
			this.lblMainClockSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lednRightScore
			// 
			this.lednRightScore.BackColor = System.Drawing.Color.Black;
			this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightScore.FontSize = 29;
			this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lednRightScore.Location = new System.Drawing.Point(813, 295);
			this.lednRightScore.Margin = new System.Windows.Forms.Padding(4);
			this.lednRightScore.MaxValue = ((long)(199));
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 6;
			this.lednRightScore.PaddingVertical = 4;
			this.lednRightScore.Size = new System.Drawing.Size(68, 37);
			this.lednRightScore.Spacing = 10;
			this.lednRightScore.TabIndex = 35;
			this.lednRightScore.Text = "8";
			// 
			// lblShotClockRunningState
			// 
			this.lblShotClockRunningState.BackColor = System.Drawing.Color.Black;
			this.lblShotClockRunningState.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblShotClockRunningState.ForeColor = System.Drawing.Color.Red;
			this.lblShotClockRunningState.Location = new System.Drawing.Point(368, 425);
			this.lblShotClockRunningState.Name = "lblShotClockRunningState";
			this.lblShotClockRunningState.Padding = new System.Windows.Forms.Padding(5);
			this.lblShotClockRunningState.Size = new System.Drawing.Size(84, 37);
			this.lblShotClockRunningState.TabIndex = 41;
			this.lblShotClockRunningState.Text = "Paused";
			this.lblShotClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMainClockRunningState
			// 
			this.lblMainClockRunningState.BackColor = System.Drawing.Color.Black;
			this.lblMainClockRunningState.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.lblMainClockRunningState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblMainClockRunningState.Location = new System.Drawing.Point(331, 43);
			this.lblMainClockRunningState.Name = "lblMainClockRunningState";
			this.lblMainClockRunningState.Padding = new System.Windows.Forms.Padding(5);
			this.lblMainClockRunningState.Size = new System.Drawing.Size(84, 37);
			this.lblMainClockRunningState.TabIndex = 7;
			this.lblMainClockRunningState.Text = "Running";
			this.lblMainClockRunningState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ledtMainClock
			// 
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtMainClock.FontSize = 29;
			this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ledtMainClock.Location = new System.Drawing.Point(419, 43);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 6;
			this.ledtMainClock.PaddingSeparator = 5;
			this.ledtMainClock.PaddingVertical = 4;
			this.ledtMainClock.Parts = new long[] {
						((long)(99)),
						((long)(99))};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(99, 37);
			this.ledtMainClock.Spacing = 5;
			this.ledtMainClock.TabIndex = 8;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// ledtShotClock
			// 
			this.ledtShotClock.BackColor = System.Drawing.Color.Black;
			this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtShotClock.FontSize = 29;
			this.ledtShotClock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ledtShotClock.Location = new System.Drawing.Point(456, 425);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 6;
			this.ledtShotClock.PaddingSeparator = 3;
			this.ledtShotClock.PaddingVertical = 4;
			this.ledtShotClock.Parts = new long[] {
						((long)(9)),
						((long)(9))};
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(53, 37);
			this.ledtShotClock.Spacing = 5;
			this.ledtShotClock.TabIndex = 42;
			this.ledtShotClock.Text = "3 5";
			this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			// 
			// btnRightScorePlus1
			// 
			this.btnRightScorePlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightScorePlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightScorePlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightScorePlus1.Location = new System.Drawing.Point(885, 295);
			this.btnRightScorePlus1.Margin = new System.Windows.Forms.Padding(0);
			this.btnRightScorePlus1.Name = "btnRightScorePlus1";
			this.btnRightScorePlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightScorePlus1.TabIndex = 36;
			this.btnRightScorePlus1.Text = "+ 1";
			this.btnRightScorePlus1.UseVisualStyleBackColor = false;
			// 
			// lednPeriod
			// 
			this.lednPeriod.BackColor = System.Drawing.Color.Black;
			this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednPeriod.FontSize = 29;
			this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lednPeriod.Location = new System.Drawing.Point(466, 267);
			this.lednPeriod.MaxValue = ((long)(9));
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 6;
			this.lednPeriod.PaddingVertical = 4;
			this.lednPeriod.Size = new System.Drawing.Size(28, 37);
			this.lednPeriod.Spacing = 5;
			this.lednPeriod.TabIndex = 23;
			this.lednPeriod.Text = "9";
			// 
			// btnRightScoreMinus1
			// 
			this.btnRightScoreMinus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRightScoreMinus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.btnRightScoreMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightScoreMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightScoreMinus1.Location = new System.Drawing.Point(765, 295);
			this.btnRightScoreMinus1.Margin = new System.Windows.Forms.Padding(0);
			this.btnRightScoreMinus1.Name = "btnRightScoreMinus1";
			this.btnRightScoreMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightScoreMinus1.TabIndex = 34;
			this.btnRightScoreMinus1.Text = "- 1";
			this.btnRightScoreMinus1.UseVisualStyleBackColor = false;
			// 
			// btnPeriodMinus1
			// 
			this.btnPeriodMinus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.btnPeriodMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnPeriodMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnPeriodMinus1.Location = new System.Drawing.Point(418, 267);
			this.btnPeriodMinus1.Name = "btnPeriodMinus1";
			this.btnPeriodMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnPeriodMinus1.TabIndex = 22;
			this.btnPeriodMinus1.Text = "- 1";
			this.btnPeriodMinus1.UseVisualStyleBackColor = false;
			// 
			// btnPeriodPlus1
			// 
			this.btnPeriodPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnPeriodPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnPeriodPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnPeriodPlus1.Location = new System.Drawing.Point(497, 267);
			this.btnPeriodPlus1.Name = "btnPeriodPlus1";
			this.btnPeriodPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnPeriodPlus1.TabIndex = 24;
			this.btnPeriodPlus1.Text = "+ 1";
			this.btnPeriodPlus1.UseVisualStyleBackColor = false;
			// 
			// btnShotClockReset2
			// 
			this.btnShotClockReset2.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockReset2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnShotClockReset2.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockReset2.Location = new System.Drawing.Point(368, 499);
			this.btnShotClockReset2.Name = "btnShotClockReset2";
			this.btnShotClockReset2.Size = new System.Drawing.Size(113, 32);
			this.btnShotClockReset2.TabIndex = 45;
			this.btnShotClockReset2.Text = "Reset (24)";
			this.btnShotClockReset2.UseVisualStyleBackColor = false;
			// 
			// btnMainClockReset
			// 
			this.btnMainClockReset.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockReset.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnMainClockReset.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockReset.Location = new System.Drawing.Point(562, 118);
			this.btnMainClockReset.Name = "btnMainClockReset";
			this.btnMainClockReset.Size = new System.Drawing.Size(69, 32);
			this.btnMainClockReset.TabIndex = 14;
			this.btnMainClockReset.Text = "Reset";
			this.btnMainClockReset.UseVisualStyleBackColor = false;
			// 
			// btnSoundBuzzer
			// 
			this.btnSoundBuzzer.BackColor = System.Drawing.Color.Transparent;
			this.btnSoundBuzzer.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnSoundBuzzer.ForeColor = System.Drawing.Color.Black;
			this.btnSoundBuzzer.Location = new System.Drawing.Point(110, 121);
			this.btnSoundBuzzer.Name = "btnSoundBuzzer";
			this.btnSoundBuzzer.Size = new System.Drawing.Size(112, 32);
			this.btnSoundBuzzer.TabIndex = 6;
			this.btnSoundBuzzer.Text = "Buzzer";
			this.btnSoundBuzzer.UseVisualStyleBackColor = false;
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.Transparent;
			this.btnExit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnExit.ForeColor = System.Drawing.Color.Black;
			this.btnExit.Location = new System.Drawing.Point(10, 87);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(80, 32);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = false;
			// 
			// btnNewGame
			// 
			this.btnNewGame.BackColor = System.Drawing.Color.Transparent;
			this.btnNewGame.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnNewGame.ForeColor = System.Drawing.Color.Black;
			this.btnNewGame.Location = new System.Drawing.Point(110, 7);
			this.btnNewGame.Name = "btnNewGame";
			this.btnNewGame.Size = new System.Drawing.Size(112, 32);
			this.btnNewGame.TabIndex = 3;
			this.btnNewGame.Text = "New Game";
			this.btnNewGame.UseVisualStyleBackColor = false;
			// 
			// picScoreboardLogo
			// 
			this.picScoreboardLogo.Location = new System.Drawing.Point(513, 425);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(79, 37);
			this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 548;
			this.picScoreboardLogo.TabStop = false;
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(331, 226);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(298, 12);
			this.lblCreatedBy.TabIndex = 37;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// btnOptions
			// 
			this.btnOptions.BackColor = System.Drawing.Color.Transparent;
			this.btnOptions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnOptions.ForeColor = System.Drawing.Color.Black;
			this.btnOptions.Location = new System.Drawing.Point(10, 41);
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Size = new System.Drawing.Size(80, 32);
			this.btnOptions.TabIndex = 1;
			this.btnOptions.Text = "Options";
			this.btnOptions.UseVisualStyleBackColor = false;
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnHelp.ForeColor = System.Drawing.Color.Black;
			this.btnHelp.Location = new System.Drawing.Point(10, 7);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(80, 32);
			this.btnHelp.TabIndex = 0;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = false;
			// 
			// btnShotClockReset1
			// 
			this.btnShotClockReset1.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockReset1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnShotClockReset1.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockReset1.Location = new System.Drawing.Point(368, 465);
			this.btnShotClockReset1.Name = "btnShotClockReset1";
			this.btnShotClockReset1.Size = new System.Drawing.Size(113, 32);
			this.btnShotClockReset1.TabIndex = 43;
			this.btnShotClockReset1.Text = "Reset (35)";
			this.btnShotClockReset1.UseVisualStyleBackColor = false;
			// 
			// btnTimeout2
			// 
			this.btnTimeout2.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeout2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnTimeout2.ForeColor = System.Drawing.Color.Black;
			this.btnTimeout2.Location = new System.Drawing.Point(562, 188);
			this.btnTimeout2.Name = "btnTimeout2";
			this.btnTimeout2.Size = new System.Drawing.Size(130, 32);
			this.btnTimeout2.TabIndex = 19;
			this.btnTimeout2.Text = "Timeout (99:59)";
			this.btnTimeout2.UseVisualStyleBackColor = false;
			// 
			// btnTimeout1
			// 
			this.btnTimeout1.BackColor = System.Drawing.Color.Transparent;
			this.btnTimeout1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnTimeout1.ForeColor = System.Drawing.Color.Black;
			this.btnTimeout1.Location = new System.Drawing.Point(428, 188);
			this.btnTimeout1.Name = "btnTimeout1";
			this.btnTimeout1.Size = new System.Drawing.Size(130, 32);
			this.btnTimeout1.TabIndex = 18;
			this.btnTimeout1.Text = "Timeout (30)";
			this.btnTimeout1.UseVisualStyleBackColor = false;
			// 
			// btnCorrection
			// 
			this.btnCorrection.BackColor = System.Drawing.Color.Transparent;
			this.btnCorrection.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnCorrection.ForeColor = System.Drawing.Color.Black;
			this.btnCorrection.Location = new System.Drawing.Point(110, 41);
			this.btnCorrection.Name = "btnCorrection";
			this.btnCorrection.Size = new System.Drawing.Size(112, 32);
			this.btnCorrection.TabIndex = 4;
			this.btnCorrection.Text = "Correction";
			this.btnCorrection.UseVisualStyleBackColor = false;
			// 
			// btnMainClockToggleTimeOfDay
			// 
			this.btnMainClockToggleTimeOfDay.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockToggleTimeOfDay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnMainClockToggleTimeOfDay.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockToggleTimeOfDay.Location = new System.Drawing.Point(269, 188);
			this.btnMainClockToggleTimeOfDay.Name = "btnMainClockToggleTimeOfDay";
			this.btnMainClockToggleTimeOfDay.Size = new System.Drawing.Size(153, 32);
			this.btnMainClockToggleTimeOfDay.TabIndex = 17;
			this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
			this.btnMainClockToggleTimeOfDay.UseVisualStyleBackColor = false;
			// 
			// lblTeamNameRight
			// 
			this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(743, 234);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(208, 29);
			this.lblTeamNameRight.TabIndex = 60;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			// 
			// picTeamLogoRight
			// 
			this.picTeamLogoRight.Location = new System.Drawing.Point(743, 190);
			this.picTeamLogoRight.Name = "picTeamLogoRight";
			this.picTeamLogoRight.Size = new System.Drawing.Size(208, 40);
			this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoRight.TabIndex = 546;
			this.picTeamLogoRight.TabStop = false;
			// 
			// vpcVideoPlayerControl
			// 
			this.vpcVideoPlayerControl.ActiveLinkColor = System.Drawing.Color.Red;
			this.vpcVideoPlayerControl.ForeColor = System.Drawing.Color.Black;
			this.vpcVideoPlayerControl.LinkColor = System.Drawing.Color.Blue;
			this.vpcVideoPlayerControl.Location = new System.Drawing.Point(676, 7);
			this.vpcVideoPlayerControl.Name = "vpcVideoPlayerControl";
			this.vpcVideoPlayerControl.Size = new System.Drawing.Size(275, 125);
			this.vpcVideoPlayerControl.TabIndex = 20;
			this.vpcVideoPlayerControl.VideoPlayerController = null;
			this.vpcVideoPlayerControl.VideoPlayerOptions = null;
			// 
			// btnShowScoreboard
			// 
			this.btnShowScoreboard.BackColor = System.Drawing.Color.Transparent;
			this.btnShowScoreboard.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnShowScoreboard.ForeColor = System.Drawing.Color.Black;
			this.btnShowScoreboard.Location = new System.Drawing.Point(726, 135);
			this.btnShowScoreboard.Name = "btnShowScoreboard";
			this.btnShowScoreboard.Size = new System.Drawing.Size(175, 32);
			this.btnShowScoreboard.TabIndex = 21;
			this.btnShowScoreboard.Text = "Show Scoreboard";
			this.btnShowScoreboard.UseVisualStyleBackColor = false;
			// 
			// cdTopDisplayContent
			// 
			this.cdTopDisplayContent.AllowMessageWordWrap = false;
			this.cdTopDisplayContent.ForeColor = System.Drawing.Color.Black;
			this.cdTopDisplayContent.Location = new System.Drawing.Point(334, 7);
			this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.cdTopDisplayContent.Name = "cdTopDisplayContent";
			this.cdTopDisplayContent.Options = null;
			this.cdTopDisplayContent.Size = new System.Drawing.Size(292, 33);
			this.cdTopDisplayContent.TabIndex = 7;
			this.cdTopDisplayContent.TabStop = false;
			// 
			// picScoreboardLogoNoShotClock
			// 
			this.picScoreboardLogoNoShotClock.Location = new System.Drawing.Point(368, 401);
			this.picScoreboardLogoNoShotClock.Name = "picScoreboardLogoNoShotClock";
			this.picScoreboardLogoNoShotClock.Size = new System.Drawing.Size(224, 129);
			this.picScoreboardLogoNoShotClock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboardLogoNoShotClock.TabIndex = 769;
			this.picScoreboardLogoNoShotClock.TabStop = false;
			// 
			// btnMainClockStart
			// 
			this.btnMainClockStart.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnMainClockStart.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockStart.Location = new System.Drawing.Point(428, 118);
			this.btnMainClockStart.Name = "btnMainClockStart";
			this.btnMainClockStart.Size = new System.Drawing.Size(63, 32);
			this.btnMainClockStart.TabIndex = 12;
			this.btnMainClockStart.Text = "Start";
			this.btnMainClockStart.UseVisualStyleBackColor = false;
			// 
			// btnMainClockStop
			// 
			this.btnMainClockStop.BackColor = System.Drawing.Color.Transparent;
			this.btnMainClockStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnMainClockStop.ForeColor = System.Drawing.Color.Black;
			this.btnMainClockStop.Location = new System.Drawing.Point(495, 118);
			this.btnMainClockStop.Name = "btnMainClockStop";
			this.btnMainClockStop.Size = new System.Drawing.Size(63, 32);
			this.btnMainClockStop.TabIndex = 13;
			this.btnMainClockStop.Text = "Stop";
			this.btnMainClockStop.UseVisualStyleBackColor = false;
			// 
			// btnShotClockStop
			// 
			this.btnShotClockStop.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnShotClockStop.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockStop.Location = new System.Drawing.Point(483, 499);
			this.btnShotClockStop.Name = "btnShotClockStop";
			this.btnShotClockStop.Size = new System.Drawing.Size(109, 32);
			this.btnShotClockStop.TabIndex = 46;
			this.btnShotClockStop.Text = "Stop";
			this.btnShotClockStop.UseVisualStyleBackColor = false;
			// 
			// btnShotClockStart
			// 
			this.btnShotClockStart.BackColor = System.Drawing.Color.Transparent;
			this.btnShotClockStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnShotClockStart.ForeColor = System.Drawing.Color.Black;
			this.btnShotClockStart.Location = new System.Drawing.Point(483, 465);
			this.btnShotClockStart.Name = "btnShotClockStart";
			this.btnShotClockStart.Size = new System.Drawing.Size(109, 32);
			this.btnShotClockStart.TabIndex = 44;
			this.btnShotClockStart.Text = "Start";
			this.btnShotClockStart.UseVisualStyleBackColor = false;
			// 
			// ctlHighlight
			// 
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(918, 133);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 26;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1F;
			// 
			// btnAllClocksStop
			// 
			this.btnAllClocksStop.BackColor = System.Drawing.Color.Transparent;
			this.btnAllClocksStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnAllClocksStop.ForeColor = System.Drawing.Color.Black;
			this.btnAllClocksStop.Location = new System.Drawing.Point(495, 83);
			this.btnAllClocksStop.Name = "btnAllClocksStop";
			this.btnAllClocksStop.Size = new System.Drawing.Size(63, 32);
			this.btnAllClocksStop.TabIndex = 11;
			this.btnAllClocksStop.Text = "Stop";
			this.btnAllClocksStop.UseVisualStyleBackColor = false;
			// 
			// btnAllClocksStart
			// 
			this.btnAllClocksStart.BackColor = System.Drawing.Color.Transparent;
			this.btnAllClocksStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnAllClocksStart.ForeColor = System.Drawing.Color.Black;
			this.btnAllClocksStart.Location = new System.Drawing.Point(428, 83);
			this.btnAllClocksStart.Name = "btnAllClocksStart";
			this.btnAllClocksStart.Size = new System.Drawing.Size(63, 32);
			this.btnAllClocksStart.TabIndex = 10;
			this.btnAllClocksStart.Text = "Start";
			this.btnAllClocksStart.UseVisualStyleBackColor = false;
			// 
			// btnAllPenaltiesStop
			// 
			this.btnAllPenaltiesStop.BackColor = System.Drawing.Color.Transparent;
			this.btnAllPenaltiesStop.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnAllPenaltiesStop.ForeColor = System.Drawing.Color.Black;
			this.btnAllPenaltiesStop.Location = new System.Drawing.Point(495, 153);
			this.btnAllPenaltiesStop.Name = "btnAllPenaltiesStop";
			this.btnAllPenaltiesStop.Size = new System.Drawing.Size(63, 32);
			this.btnAllPenaltiesStop.TabIndex = 16;
			this.btnAllPenaltiesStop.Text = "Stop";
			this.btnAllPenaltiesStop.UseVisualStyleBackColor = false;
			// 
			// btnAllPenaltiesStart
			// 
			this.btnAllPenaltiesStart.BackColor = System.Drawing.Color.Transparent;
			this.btnAllPenaltiesStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnAllPenaltiesStart.ForeColor = System.Drawing.Color.Black;
			this.btnAllPenaltiesStart.Location = new System.Drawing.Point(428, 153);
			this.btnAllPenaltiesStart.Name = "btnAllPenaltiesStart";
			this.btnAllPenaltiesStart.Size = new System.Drawing.Size(63, 32);
			this.btnAllPenaltiesStart.TabIndex = 15;
			this.btnAllPenaltiesStart.Text = "Start";
			this.btnAllPenaltiesStart.UseVisualStyleBackColor = false;
			// 
			// btnSoundHorn
			// 
			this.btnSoundHorn.BackColor = System.Drawing.Color.Transparent;
			this.btnSoundHorn.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnSoundHorn.ForeColor = System.Drawing.Color.Black;
			this.btnSoundHorn.Location = new System.Drawing.Point(110, 87);
			this.btnSoundHorn.Name = "btnSoundHorn";
			this.btnSoundHorn.Size = new System.Drawing.Size(112, 32);
			this.btnSoundHorn.TabIndex = 5;
			this.btnSoundHorn.Text = "Horn";
			this.btnSoundHorn.UseVisualStyleBackColor = false;
			// 
			// ctlLeftPenaltyList
			// 
			this.ctlLeftPenaltyList.AddPenaltyLocation = MD.PenaltyComponents.PenaltyListControl.AddPenaltyLocationEnum.Right;
			this.ctlLeftPenaltyList.ButtonSize = new System.Drawing.Size(32, 32);
			this.ctlLeftPenaltyList.ButtonSpacing = 3;
			this.ctlLeftPenaltyList.ClearKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.CommonPenaltyLengthOptions = null;
			this.ctlLeftPenaltyList.EditPenaltyVisible = true;
			this.ctlLeftPenaltyList.HeaderFont = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.ctlLeftPenaltyList.HeaderHeight = 19;
			this.ctlLeftPenaltyList.HeaderMarginBottom = 3;
			this.ctlLeftPenaltyList.HeaderTextColor = System.Drawing.Color.Black;
			this.ctlLeftPenaltyList.Icon = null;
			this.ctlLeftPenaltyList.IndicatorBackColor = System.Drawing.Color.Black;
			this.ctlLeftPenaltyList.IndicatorCornerRadiusPercent = 0;
			this.ctlLeftPenaltyList.IndicatorCount = ((long)(2));
			this.ctlLeftPenaltyList.IndicatorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlLeftPenaltyList.IndicatorMargin = new System.Windows.Forms.Padding(2);
			this.ctlLeftPenaltyList.IndicatorPadding = new System.Windows.Forms.Padding(3);
			this.ctlLeftPenaltyList.IndicatorShape = MD.Common.ShapeList.ShapeEnum.Oval;
			this.ctlLeftPenaltyList.IndicatorShapeSize = new System.Drawing.Size(16, 16);
			this.ctlLeftPenaltyList.IndicatorShapeSpacingPercent = ((long)(50));
			this.ctlLeftPenaltyList.IndicatorUnlitColor = System.Drawing.Color.Gray;
			this.ctlLeftPenaltyList.IndicatorVisible = false;
			this.ctlLeftPenaltyList.LedBackColor = System.Drawing.Color.Black;
			this.ctlLeftPenaltyList.LedDigitType = MD.LED.LEDTypeEnum.Segments;
			this.ctlLeftPenaltyList.LedFontSize = 29;
			this.ctlLeftPenaltyList.LedMargin = 4;
			this.ctlLeftPenaltyList.LedPaddingHoriz = 5;
			this.ctlLeftPenaltyList.LedPaddingVertical = 4;
			this.ctlLeftPenaltyList.LedSpacing = 10;
			this.ctlLeftPenaltyList.Location = new System.Drawing.Point(10, 361);
			this.ctlLeftPenaltyList.Name = "ctlLeftPenaltyList";
			this.ctlLeftPenaltyList.PenaltyListController = null;
			this.ctlLeftPenaltyList.PenaltyName = "Exclusion";
			this.ctlLeftPenaltyList.PenaltySpacing = 0;
			this.ctlLeftPenaltyList.PenaltyTimeForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlLeftPenaltyList.PenaltyTimeHeaderText = "EXCLUSION";
			this.ctlLeftPenaltyList.PenaltyTimePaddingSeparator = 5;
			this.ctlLeftPenaltyList.PenaltyTimeParts = new long[] {
						((long)(99))};
			this.ctlLeftPenaltyList.PenaltyTimeSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlLeftPenaltyList.PlayerNumberForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlLeftPenaltyList.PlayerNumberHeaderText = "PLAYER";
			this.ctlLeftPenaltyList.PlayerNumberMaxValue = ((long)(99));
			this.ctlLeftPenaltyList.PlayerNumberPenaltyTimeSpacing = 2;
			this.ctlLeftPenaltyList.PlayerNumberVisible = true;
			this.ctlLeftPenaltyList.ProgramName = null;
			this.ctlLeftPenaltyList.RemovePenaltyKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.RemovePenaltyVisible = true;
			this.ctlLeftPenaltyList.ScrollBarWidth = 17;
			this.ctlLeftPenaltyList.Size = new System.Drawing.Size(290, 170);
			this.ctlLeftPenaltyList.StartPenaltyVisible = true;
			this.ctlLeftPenaltyList.StartRunningKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.StopPenaltyVisible = true;
			this.ctlLeftPenaltyList.StopRunningKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.TabIndex = 39;
			this.ctlLeftPenaltyList.TimeMode = MD.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals;
			this.ctlLeftPenaltyList.TimeSelectMaxMinutes = ((long)(0));
			this.ctlLeftPenaltyList.TimeSelectMaxSeconds = new decimal(new int[] {
									99,
									0,
									0,
									0});
			this.ctlLeftPenaltyList.TimeSelectSecondsDecimals = 0;
			this.ctlLeftPenaltyList.ToggleRunningKey = System.Windows.Forms.Keys.None;
			this.ctlLeftPenaltyList.UpDownKeysIncrementDecrementUnit = MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds;
			// 
			// ctlRightPenaltyList
			// 
			this.ctlRightPenaltyList.AddPenaltyLocation = MD.PenaltyComponents.PenaltyListControl.AddPenaltyLocationEnum.Left;
			this.ctlRightPenaltyList.ButtonSize = new System.Drawing.Size(32, 32);
			this.ctlRightPenaltyList.ButtonSpacing = 3;
			this.ctlRightPenaltyList.ClearKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.CommonPenaltyLengthOptions = null;
			this.ctlRightPenaltyList.EditPenaltyVisible = true;
			this.ctlRightPenaltyList.HeaderFont = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.ctlRightPenaltyList.HeaderHeight = 19;
			this.ctlRightPenaltyList.HeaderMarginBottom = 3;
			this.ctlRightPenaltyList.HeaderTextColor = System.Drawing.Color.Black;
			this.ctlRightPenaltyList.Icon = null;
			this.ctlRightPenaltyList.IndicatorBackColor = System.Drawing.Color.Black;
			this.ctlRightPenaltyList.IndicatorCornerRadiusPercent = 0;
			this.ctlRightPenaltyList.IndicatorCount = ((long)(2));
			this.ctlRightPenaltyList.IndicatorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlRightPenaltyList.IndicatorMargin = new System.Windows.Forms.Padding(2);
			this.ctlRightPenaltyList.IndicatorPadding = new System.Windows.Forms.Padding(3);
			this.ctlRightPenaltyList.IndicatorShape = MD.Common.ShapeList.ShapeEnum.Oval;
			this.ctlRightPenaltyList.IndicatorShapeSize = new System.Drawing.Size(16, 16);
			this.ctlRightPenaltyList.IndicatorShapeSpacingPercent = ((long)(50));
			this.ctlRightPenaltyList.IndicatorUnlitColor = System.Drawing.Color.Gray;
			this.ctlRightPenaltyList.IndicatorVisible = false;
			this.ctlRightPenaltyList.LedBackColor = System.Drawing.Color.Black;
			this.ctlRightPenaltyList.LedDigitType = MD.LED.LEDTypeEnum.Segments;
			this.ctlRightPenaltyList.LedFontSize = 29;
			this.ctlRightPenaltyList.LedMargin = 4;
			this.ctlRightPenaltyList.LedPaddingHoriz = 5;
			this.ctlRightPenaltyList.LedPaddingVertical = 4;
			this.ctlRightPenaltyList.LedSpacing = 10;
			this.ctlRightPenaltyList.Location = new System.Drawing.Point(661, 361);
			this.ctlRightPenaltyList.Name = "ctlRightPenaltyList";
			this.ctlRightPenaltyList.PenaltyListController = null;
			this.ctlRightPenaltyList.PenaltyName = "Exclusion";
			this.ctlRightPenaltyList.PenaltySpacing = 0;
			this.ctlRightPenaltyList.PenaltyTimeForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlRightPenaltyList.PenaltyTimeHeaderText = "EXCLUSION";
			this.ctlRightPenaltyList.PenaltyTimePaddingSeparator = 5;
			this.ctlRightPenaltyList.PenaltyTimeParts = new long[] {
						((long)(99))};
			this.ctlRightPenaltyList.PenaltyTimeSeparatorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlRightPenaltyList.PlayerNumberForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.ctlRightPenaltyList.PlayerNumberHeaderText = "PLAYER";
			this.ctlRightPenaltyList.PlayerNumberMaxValue = ((long)(99));
			this.ctlRightPenaltyList.PlayerNumberPenaltyTimeSpacing = 2;
			this.ctlRightPenaltyList.PlayerNumberVisible = true;
			this.ctlRightPenaltyList.ProgramName = null;
			this.ctlRightPenaltyList.RemovePenaltyKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.RemovePenaltyVisible = true;
			this.ctlRightPenaltyList.ScrollBarWidth = 17;
			this.ctlRightPenaltyList.Size = new System.Drawing.Size(290, 170);
			this.ctlRightPenaltyList.StartPenaltyVisible = true;
			this.ctlRightPenaltyList.StartRunningKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.StopPenaltyVisible = true;
			this.ctlRightPenaltyList.StopRunningKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.TabIndex = 40;
			this.ctlRightPenaltyList.TimeMode = MD.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals;
			this.ctlRightPenaltyList.TimeSelectMaxMinutes = ((long)(0));
			this.ctlRightPenaltyList.TimeSelectMaxSeconds = new decimal(new int[] {
									99,
									0,
									0,
									0});
			this.ctlRightPenaltyList.TimeSelectSecondsDecimals = 0;
			this.ctlRightPenaltyList.ToggleRunningKey = System.Windows.Forms.Keys.None;
			this.ctlRightPenaltyList.UpDownKeysIncrementDecrementUnit = MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.Label1.ForeColor = System.Drawing.Color.Black;
			this.Label1.Location = new System.Drawing.Point(254, 90);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(168, 19);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "ALL TIMES:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label1.UseMnemonic = false;
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.Label2.ForeColor = System.Drawing.Color.Black;
			this.Label2.Location = new System.Drawing.Point(262, 125);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(160, 19);
			this.Label2.TabIndex = 14;
			this.Label2.Text = "PERIOD TIME:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label2.UseMnemonic = false;
			// 
			// lblExclusions
			// 
			this.lblExclusions.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblExclusions.ForeColor = System.Drawing.Color.Black;
			this.lblExclusions.Location = new System.Drawing.Point(262, 160);
			this.lblExclusions.Name = "lblExclusions";
			this.lblExclusions.Size = new System.Drawing.Size(160, 19);
			this.lblExclusions.TabIndex = 18;
			this.lblExclusions.Text = "ALL EXCLUSIONS:";
			this.lblExclusions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExclusions.UseMnemonic = false;
			// 
			// lednLeftTol
			// 
			this.lednLeftTol.BackColor = System.Drawing.Color.Black;
			this.lednLeftTol.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftTol.FontSize = 29;
			this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lednLeftTol.Location = new System.Drawing.Point(279, 295);
			this.lednLeftTol.MaxValue = ((long)(9));
			this.lednLeftTol.Name = "lednLeftTol";
			this.lednLeftTol.PaddingHoriz = 6;
			this.lednLeftTol.PaddingVertical = 4;
			this.lednLeftTol.Size = new System.Drawing.Size(28, 37);
			this.lednLeftTol.Spacing = 5;
			this.lednLeftTol.TabIndex = 29;
			this.lednLeftTol.Text = "9";
			// 
			// lblLeftTimeoutsLeft
			// 
			this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(230, 271);
			this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
			this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(127, 19);
			this.lblLeftTimeoutsLeft.TabIndex = 770;
			this.lblLeftTimeoutsLeft.Text = "T.O.L";
			this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftTimeoutsLeft.UseMnemonic = false;
			// 
			// btnLeftTolMinus1
			// 
			this.btnLeftTolMinus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.btnLeftTolMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftTolMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftTolMinus1.Location = new System.Drawing.Point(231, 295);
			this.btnLeftTolMinus1.Name = "btnLeftTolMinus1";
			this.btnLeftTolMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftTolMinus1.TabIndex = 28;
			this.btnLeftTolMinus1.Text = "- 1";
			this.btnLeftTolMinus1.UseVisualStyleBackColor = false;
			// 
			// btnLeftTolPlus1
			// 
			this.btnLeftTolPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnLeftTolPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnLeftTolPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnLeftTolPlus1.Location = new System.Drawing.Point(310, 295);
			this.btnLeftTolPlus1.Name = "btnLeftTolPlus1";
			this.btnLeftTolPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnLeftTolPlus1.TabIndex = 30;
			this.btnLeftTolPlus1.Text = "+ 1";
			this.btnLeftTolPlus1.UseVisualStyleBackColor = false;
			// 
			// lednRightTol
			// 
			this.lednRightTol.BackColor = System.Drawing.Color.Black;
			this.lednRightTol.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednRightTol.FontSize = 29;
			this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lednRightTol.Location = new System.Drawing.Point(652, 295);
			this.lednRightTol.MaxValue = ((long)(9));
			this.lednRightTol.Name = "lednRightTol";
			this.lednRightTol.PaddingHoriz = 6;
			this.lednRightTol.PaddingVertical = 4;
			this.lednRightTol.Size = new System.Drawing.Size(28, 37);
			this.lednRightTol.Spacing = 5;
			this.lednRightTol.TabIndex = 32;
			this.lednRightTol.Text = "9";
			// 
			// lblRightTimeoutsLeft
			// 
			this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
			this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(603, 271);
			this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
			this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(127, 19);
			this.lblRightTimeoutsLeft.TabIndex = 774;
			this.lblRightTimeoutsLeft.Text = "T.O.L";
			this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightTimeoutsLeft.UseMnemonic = false;
			// 
			// btnRightTolMinus1
			// 
			this.btnRightTolMinus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.btnRightTolMinus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightTolMinus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightTolMinus1.Location = new System.Drawing.Point(604, 295);
			this.btnRightTolMinus1.Name = "btnRightTolMinus1";
			this.btnRightTolMinus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightTolMinus1.TabIndex = 31;
			this.btnRightTolMinus1.Text = "- 1";
			this.btnRightTolMinus1.UseVisualStyleBackColor = false;
			// 
			// btnRightTolPlus1
			// 
			this.btnRightTolPlus1.BackColor = System.Drawing.Color.Lime;
			this.btnRightTolPlus1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnRightTolPlus1.ForeColor = System.Drawing.Color.Black;
			this.btnRightTolPlus1.Location = new System.Drawing.Point(683, 295);
			this.btnRightTolPlus1.Name = "btnRightTolPlus1";
			this.btnRightTolPlus1.Size = new System.Drawing.Size(45, 37);
			this.btnRightTolPlus1.TabIndex = 33;
			this.btnRightTolPlus1.Text = "+ 1";
			this.btnRightTolPlus1.UseVisualStyleBackColor = false;
			// 
			// btnTeam1ClearExclusions
			// 
			this.btnTeam1ClearExclusions.BackColor = System.Drawing.Color.Transparent;
			this.btnTeam1ClearExclusions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnTeam1ClearExclusions.ForeColor = System.Drawing.Color.Black;
			this.btnTeam1ClearExclusions.Location = new System.Drawing.Point(378, 327);
			this.btnTeam1ClearExclusions.Name = "btnTeam1ClearExclusions";
			this.btnTeam1ClearExclusions.Size = new System.Drawing.Size(100, 45);
			this.btnTeam1ClearExclusions.TabIndex = 37;
			this.btnTeam1ClearExclusions.Text = "Clear Exclusions";
			this.btnTeam1ClearExclusions.UseVisualStyleBackColor = false;
			// 
			// btnTeam2ClearExclusions
			// 
			this.btnTeam2ClearExclusions.BackColor = System.Drawing.Color.Transparent;
			this.btnTeam2ClearExclusions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.btnTeam2ClearExclusions.ForeColor = System.Drawing.Color.Black;
			this.btnTeam2ClearExclusions.Location = new System.Drawing.Point(482, 327);
			this.btnTeam2ClearExclusions.Name = "btnTeam2ClearExclusions";
			this.btnTeam2ClearExclusions.Size = new System.Drawing.Size(100, 45);
			this.btnTeam2ClearExclusions.TabIndex = 38;
			this.btnTeam2ClearExclusions.Text = "Clear Exclusions";
			this.btnTeam2ClearExclusions.UseVisualStyleBackColor = false;
			// 
			// frmControlScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(960, 540);
			this.Controls.Add(this.btnTeam2ClearExclusions);
			this.Controls.Add(this.btnTeam1ClearExclusions);
			this.Controls.Add(this.lblRightScore);
			this.Controls.Add(this.btnRightScoreMinus1);
			this.Controls.Add(this.lednRightTol);
			this.Controls.Add(this.btnRightScorePlus1);
			this.Controls.Add(this.lblRightTimeoutsLeft);
			this.Controls.Add(this.lednRightScore);
			this.Controls.Add(this.btnRightTolMinus1);
			this.Controls.Add(this.btnRightTolPlus1);
			this.Controls.Add(this.lednLeftTol);
			this.Controls.Add(this.lblLeftTimeoutsLeft);
			this.Controls.Add(this.btnLeftTolMinus1);
			this.Controls.Add(this.btnLeftTolPlus1);
			this.Controls.Add(this.btnMainClockToggleTimeOfDay);
			this.Controls.Add(this.lblExclusions);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.btnTimeout2);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ctlRightPenaltyList);
			this.Controls.Add(this.ctlLeftPenaltyList);
			this.Controls.Add(this.btnSoundHorn);
			this.Controls.Add(this.btnAllPenaltiesStop);
			this.Controls.Add(this.btnAllPenaltiesStart);
			this.Controls.Add(this.btnAllClocksStop);
			this.Controls.Add(this.btnAllClocksStart);
			this.Controls.Add(this.lednLeftScore);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.ledtShotClock);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.btnShotClockStop);
			this.Controls.Add(this.btnShotClockStart);
			this.Controls.Add(this.btnMainClockStop);
			this.Controls.Add(this.btnMainClockStart);
			this.Controls.Add(this.cdTopDisplayContent);
			this.Controls.Add(this.btnShowScoreboard);
			this.Controls.Add(this.vpcVideoPlayerControl);
			this.Controls.Add(this.picTeamLogoLeft);
			this.Controls.Add(this.lblLeftScore);
			this.Controls.Add(this.btnLeftScorePlus1);
			this.Controls.Add(this.btnLeftScoreMinus1);
			this.Controls.Add(this.lblTeamNameLeft);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.lblShotClock);
			this.Controls.Add(this.lblMainClockSource);
			this.Controls.Add(this.lblShotClockRunningState);
			this.Controls.Add(this.lblMainClockRunningState);
			this.Controls.Add(this.btnPeriodMinus1);
			this.Controls.Add(this.btnPeriodPlus1);
			this.Controls.Add(this.btnShotClockReset2);
			this.Controls.Add(this.btnMainClockReset);
			this.Controls.Add(this.btnSoundBuzzer);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnNewGame);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.btnOptions);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnShotClockReset1);
			this.Controls.Add(this.btnTimeout1);
			this.Controls.Add(this.btnCorrection);
			this.Controls.Add(this.lblTeamNameRight);
			this.Controls.Add(this.picTeamLogoRight);
			this.Controls.Add(this.picScoreboardLogoNoShotClock);
			this.Controls.Add(this.lednPeriod);
			this.KeyPreview = true;
			this.Name = "frmControlScreen";
			this.Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogoNoShotClock)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Its image location is kept in step with the Team1 logo option by a FileOptionApplier
		/// added in the constructor.
		/// </summary>
		internal System.Windows.Forms.PictureBox picTeamLogoLeft;
		/// <summary>
		/// Its text comes from the TextScore option, and its font size is managed together with the
		/// other header labels by m_oAutoSizeLabels.
		/// </summary>
		internal System.Windows.Forms.Label lblLeftScore;

		/// <summary>
		/// The pattern used for every LED property: the setter removes the Enter and Leave handlers
		/// from the previous control and adds them to the new one, so ctlHighlight follows focus
		/// onto whichever LED is assigned. Synchronized makes the setter lock on the form instance
		/// while it swaps.
		/// </summary>
		[AccessedThroughProperty("lednLeftScore")]
		private LEDNumber _lednLeftScore;
		/// <summary>
		/// The designer caps this LED at 199. The constructor binds it to m_oLeftScoreHandler,
		/// which shows Team1ScoreFormatted and edits through Team1ScoreController.
		/// </summary>
		internal virtual LEDNumber lednLeftScore {
			get { return _lednLeftScore; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftScore != null) {
					_lednLeftScore.Leave -= leaveHandler;
					_lednLeftScore.Enter -= enterHandler;
				}
				_lednLeftScore = value;
				if (_lednLeftScore != null) {
					_lednLeftScore.Leave += leaveHandler;
					_lednLeftScore.Enter += enterHandler;
				}
			}
		}

		/// <summary>
		/// Click is routed to btnLeftScorePlus1_Click, which adds one to the team 1 score through
		/// m_oLeftScoreHandler's controller.
		/// </summary>
		[AccessedThroughProperty("btnLeftScorePlus1")]
		private System.Windows.Forms.Button _btnLeftScorePlus1;
		internal virtual System.Windows.Forms.Button btnLeftScorePlus1 {
			get { return _btnLeftScorePlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnLeftScorePlus1_Click;
				if (_btnLeftScorePlus1 != null) {
					_btnLeftScorePlus1.Click -= eventHandler;
				}
				_btnLeftScorePlus1 = value;
				if (_btnLeftScorePlus1 != null) {
					_btnLeftScorePlus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click is routed to btnLeftScoreMinus1_Click, which subtracts one through the same
		/// controller as the plus button.
		/// </summary>
		[AccessedThroughProperty("btnLeftScoreMinus1")]
		private System.Windows.Forms.Button _btnLeftScoreMinus1;
		internal virtual System.Windows.Forms.Button btnLeftScoreMinus1 {
			get { return _btnLeftScoreMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnLeftScoreMinus1_Click;
				if (_btnLeftScoreMinus1 != null) {
					_btnLeftScoreMinus1.Click -= eventHandler;
				}
				_btnLeftScoreMinus1 = value;
				if (_btnLeftScoreMinus1 != null) {
					_btnLeftScoreMinus1.Click += eventHandler;
				}
			}
		}
		/// <summary>
		/// Text is set from options Team1.Name in ApplyOptions, and the font is fitted together
		/// with the right team name by m_oAutoSizeTeamNames.
		/// </summary>
		internal System.Windows.Forms.Label lblTeamNameLeft;
		/// <summary>
		/// Same role as lblLeftScore for team 2; both read the one TextScore option.
		/// </summary>
		internal System.Windows.Forms.Label lblRightScore;
		/// <summary>
		/// Text comes from the TextPeriod option.
		/// </summary>
		internal System.Windows.Forms.Label lblPeriod;
		/// <summary>
		/// Text comes from TextShotClock, and the label is hidden when the options leave no shot
		/// clock available.
		/// </summary>
		internal System.Windows.Forms.Label lblShotClock;
		/// <summary>
		/// SetMainClockSource overwrites this with the selected option's DisplayText ("Period
		/// Time", "Timeout" or "Time of Day"), replacing the designer text.
		/// </summary>
		internal System.Windows.Forms.Label lblMainClockSource;

		/// <summary>
		/// Team 2 counterpart of lednLeftScore, with the same 199 cap, bound to
		/// m_oRightScoreHandler.
		/// </summary>
		[AccessedThroughProperty("lednRightScore")]
		private LEDNumber _lednRightScore;
		internal virtual LEDNumber lednRightScore {
			get { return _lednRightScore; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightScore != null) {
					_lednRightScore.Leave -= leaveHandler;
					_lednRightScore.Enter -= enterHandler;
				}
				_lednRightScore = value;
				if (_lednRightScore != null) {
					_lednRightScore.Leave += leaveHandler;
					_lednRightScore.Enter += enterHandler;
				}
			}
		}
		/// <summary>
		/// Written only by UpdateRunningDisplay through UpdateShotClockRunningDisplay, as Running
		/// in green or Paused in red.
		/// </summary>
		internal System.Windows.Forms.Label lblShotClockRunningState;
		/// <summary>
		/// Written by UpdateMainClockRunningDisplay; unlike the shot clock label it can be blanked
		/// when the selected main clock source has no clock to report.
		/// </summary>
		internal System.Windows.Forms.Label lblMainClockRunningState;

		/// <summary>
		/// The single LED that shows whichever main clock source is selected. It is added to
		/// m_oMainClockHandler once; switching sources only swaps that handler's Source and
		/// Controller.
		/// </summary>
		[AccessedThroughProperty("ledtMainClock")]
		private LEDTime _ledtMainClock;
		/// <summary>
		/// Designer parts of 99 and 99 with separators give a two-field minutes and seconds layout,
		/// matching the handler's MinutesSeconds mode.
		/// </summary>
		internal virtual LEDTime ledtMainClock {
			get { return _ledtMainClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_ledtMainClock != null) {
					_ledtMainClock.Leave -= leaveHandler;
					_ledtMainClock.Enter -= enterHandler;
				}
				_ledtMainClock = value;
				if (_ledtMainClock != null) {
					_ledtMainClock.Leave += leaveHandler;
					_ledtMainClock.Enter += enterHandler;
				}
			}
		}

		/// <summary>
		/// Shot clock LED, bound to m_oShotClockTimeHandler; it and its buttons are hidden together
		/// when the shot clock is not available.
		/// </summary>
		[AccessedThroughProperty("ledtShotClock")]
		private LEDTime _ledtShotClock;
		internal virtual LEDTime ledtShotClock {
			get { return _ledtShotClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_ledtShotClock != null) {
					_ledtShotClock.Leave -= leaveHandler;
					_ledtShotClock.Enter -= enterHandler;
				}
				_ledtShotClock = value;
				if (_ledtShotClock != null) {
					_ledtShotClock.Leave += leaveHandler;
					_ledtShotClock.Enter += enterHandler;
				}
			}
		}

		/// <summary>
		/// Click adds one to the team 2 score through m_oRightScoreHandler's controller.
		/// </summary>
		[AccessedThroughProperty("btnRightScorePlus1")]
		private System.Windows.Forms.Button _btnRightScorePlus1;
		internal virtual System.Windows.Forms.Button btnRightScorePlus1 {
			get { return _btnRightScorePlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnRightScorePlus1_Click;
				if (_btnRightScorePlus1 != null) {
					_btnRightScorePlus1.Click -= eventHandler;
				}
				_btnRightScorePlus1 = value;
				if (_btnRightScorePlus1 != null) {
					_btnRightScorePlus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Period number LED, capped at 9 by the designer and bound to m_oPeriodHandler.
		/// </summary>
		[AccessedThroughProperty("lednPeriod")]
		private LEDNumber _lednPeriod;
		internal virtual LEDNumber lednPeriod {
			get { return _lednPeriod; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednPeriod != null) {
					_lednPeriod.Leave -= leaveHandler;
					_lednPeriod.Enter -= enterHandler;
				}
				_lednPeriod = value;
				if (_lednPeriod != null) {
					_lednPeriod.Leave += leaveHandler;
					_lednPeriod.Enter += enterHandler;
				}
			}
		}

		/// <summary>
		/// Click subtracts one from the team 2 score.
		/// </summary>
		[AccessedThroughProperty("btnRightScoreMinus1")]
		private System.Windows.Forms.Button _btnRightScoreMinus1;
		internal virtual System.Windows.Forms.Button btnRightScoreMinus1 {
			get { return _btnRightScoreMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnRightScoreMinus1_Click;
				if (_btnRightScoreMinus1 != null) {
					_btnRightScoreMinus1.Click -= eventHandler;
				}
				_btnRightScoreMinus1 = value;
				if (_btnRightScoreMinus1 != null) {
					_btnRightScoreMinus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click subtracts one from the period through m_oPeriodHandler's controller.
		/// </summary>
		[AccessedThroughProperty("btnPeriodMinus1")]
		private System.Windows.Forms.Button _btnPeriodMinus1;
		internal virtual System.Windows.Forms.Button btnPeriodMinus1 {
			get { return _btnPeriodMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnPeriodMinus1_Click;
				if (_btnPeriodMinus1 != null) {
					_btnPeriodMinus1.Click -= eventHandler;
				}
				_btnPeriodMinus1 = value;
				if (_btnPeriodMinus1 != null) {
					_btnPeriodMinus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click adds one to the period.
		/// </summary>
		[AccessedThroughProperty("btnPeriodPlus1")]
		private System.Windows.Forms.Button _btnPeriodPlus1;
		internal virtual System.Windows.Forms.Button btnPeriodPlus1 {
			get { return _btnPeriodPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnPeriodPlus1_Click;
				if (_btnPeriodPlus1 != null) {
					_btnPeriodPlus1.Click -= eventHandler;
				}
				_btnPeriodPlus1 = value;
				if (_btnPeriodPlus1 != null) {
					_btnPeriodPlus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click calls ShotClockTimeReset2 on the scoreboard. ApplyOptions rewrites its designer
		/// caption from the TimeShotClockLength2 option.
		/// </summary>
		[AccessedThroughProperty("btnShotClockReset2")]
		private System.Windows.Forms.Button _btnShotClockReset2;
		internal virtual System.Windows.Forms.Button btnShotClockReset2 {
			get { return _btnShotClockReset2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnShotClockReset2_Click;
				if (_btnShotClockReset2 != null) {
					_btnShotClockReset2.Click -= eventHandler;
				}
				_btnShotClockReset2 = value;
				if (_btnShotClockReset2 != null) {
					_btnShotClockReset2.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Enabled state follows the CanResetMainClock watcher; the click resets period time only
		/// after UIHelper's confirmation step.
		/// </summary>
		[AccessedThroughProperty("btnMainClockReset")]
		private System.Windows.Forms.Button _btnMainClockReset;
		internal virtual System.Windows.Forms.Button btnMainClockReset {
			get { return _btnMainClockReset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnMainClockReset_Click;
				if (_btnMainClockReset != null) {
					_btnMainClockReset.Click -= eventHandler;
				}
				_btnMainClockReset = value;
				if (_btnMainClockReset != null) {
					_btnMainClockReset.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Wired to MouseDown and MouseUp rather than Click, so the buzzer starts on press and
		/// stops on release.
		/// </summary>
		[AccessedThroughProperty("btnSoundBuzzer")]
		private System.Windows.Forms.Button _btnSoundBuzzer;
		internal virtual System.Windows.Forms.Button btnSoundBuzzer {
			get { return _btnSoundBuzzer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler mouseUpHandler = btnSoundBuzzer_MouseUp;
				MouseEventHandler mouseDownHandler = btnSoundBuzzer_MouseDown;
				if (_btnSoundBuzzer != null) {
					_btnSoundBuzzer.MouseUp -= mouseUpHandler;
					_btnSoundBuzzer.MouseDown -= mouseDownHandler;
				}
				_btnSoundBuzzer = value;
				if (_btnSoundBuzzer != null) {
					_btnSoundBuzzer.MouseUp += mouseUpHandler;
					_btnSoundBuzzer.MouseDown += mouseDownHandler;
				}
			}
		}

		/// <summary>
		/// Click closes the form, which goes through frmControlScreen_FormClosing and so through
		/// the scoreboard's close confirmation.
		/// </summary>
		[AccessedThroughProperty("btnExit")]
		private System.Windows.Forms.Button _btnExit;
		internal virtual System.Windows.Forms.Button btnExit {
			get { return _btnExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnExit_Click;
				if (_btnExit != null) {
					_btnExit.Click -= eventHandler;
				}
				_btnExit = value;
				if (_btnExit != null) {
					_btnExit.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click starts a new game through UIHelper's confirmation helper, with this form as owner.
		/// </summary>
		[AccessedThroughProperty("btnNewGame")]
		private System.Windows.Forms.Button _btnNewGame;
		internal virtual System.Windows.Forms.Button btnNewGame {
			get { return _btnNewGame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnNewGame_Click;
				if (_btnNewGame != null) {
					_btnNewGame.Click -= eventHandler;
				}
				_btnNewGame = value;
				if (_btnNewGame != null) {
					_btnNewGame.Click += eventHandler;
				}
			}
		}
		/// <summary>
		/// Sits beside the shot clock LED and is shown only while the shot clock is available; its
		/// image follows the PictureScoreboardLogo option.
		/// </summary>
		internal System.Windows.Forms.PictureBox picScoreboardLogo;
		/// <summary>
		/// Its designer text is replaced by whatever the CreatedBy watcher reports.
		/// </summary>
		internal System.Windows.Forms.Label lblCreatedBy;

		/// <summary>
		/// Click opens the scoreboard's options dialog owned by this form.
		/// </summary>
		[AccessedThroughProperty("btnOptions")]
		private System.Windows.Forms.Button _btnOptions;
		internal virtual System.Windows.Forms.Button btnOptions {
			get { return _btnOptions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnOptions_Click;
				if (_btnOptions != null) {
					_btnOptions.Click -= eventHandler;
				}
				_btnOptions = value;
				if (_btnOptions != null) {
					_btnOptions.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click opens the scoreboard's help, owned by this form.
		/// </summary>
		[AccessedThroughProperty("btnHelp")]
		private System.Windows.Forms.Button _btnHelp;
		internal virtual System.Windows.Forms.Button btnHelp {
			get { return _btnHelp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnHelp_Click;
				if (_btnHelp != null) {
					_btnHelp.Click -= eventHandler;
				}
				_btnHelp = value;
				if (_btnHelp != null) {
					_btnHelp.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click calls ShotClockTimeReset1; its caption comes from the TimeShotClockLength1 option.
		/// </summary>
		[AccessedThroughProperty("btnShotClockReset1")]
		private System.Windows.Forms.Button _btnShotClockReset1;
		internal virtual System.Windows.Forms.Button btnShotClockReset1 {
			get { return _btnShotClockReset1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnShotClockReset1_Click;
				if (_btnShotClockReset1 != null) {
					_btnShotClockReset1.Click -= eventHandler;
				}
				_btnShotClockReset1 = value;
				if (_btnShotClockReset1 != null) {
					_btnShotClockReset1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click toggles timeout 2 on the scoreboard. The caption switches between the timeout
		/// length and "Cancel Timeout" as the timeout type watcher reports.
		/// </summary>
		[AccessedThroughProperty("btnTimeout2")]
		private System.Windows.Forms.Button _btnTimeout2;
		internal virtual System.Windows.Forms.Button btnTimeout2 {
			get { return _btnTimeout2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnTimeout2_Click;
				if (_btnTimeout2 != null) {
					_btnTimeout2.Click -= eventHandler;
				}
				_btnTimeout2 = value;
				if (_btnTimeout2 != null) {
					_btnTimeout2.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click toggles timeout 1; same caption rule as btnTimeout2, using TimeTimeout1.
		/// </summary>
		[AccessedThroughProperty("btnTimeout1")]
		private System.Windows.Forms.Button _btnTimeout1;
		internal virtual System.Windows.Forms.Button btnTimeout1 {
			get { return _btnTimeout1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnTimeout1_Click;
				if (_btnTimeout1 != null) {
					_btnTimeout1.Click -= eventHandler;
				}
				_btnTimeout1 = value;
				if (_btnTimeout1 != null) {
					_btnTimeout1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click opens the correction screen through UIHelper.
		/// </summary>
		[AccessedThroughProperty("btnCorrection")]
		private System.Windows.Forms.Button _btnCorrection;
		internal virtual System.Windows.Forms.Button btnCorrection {
			get { return _btnCorrection; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnCorrection_Click;
				if (_btnCorrection != null) {
					_btnCorrection.Click -= eventHandler;
				}
				_btnCorrection = value;
				if (_btnCorrection != null) {
					_btnCorrection.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click asks the scoreboard to toggle time of day. Its enabled state follows
		/// CanToggleTimeOfDay, and its caption follows the selected main clock source.
		/// </summary>
		[AccessedThroughProperty("btnMainClockToggleTimeOfDay")]
		private System.Windows.Forms.Button _btnMainClockToggleTimeOfDay;
		internal virtual System.Windows.Forms.Button btnMainClockToggleTimeOfDay {
			get { return _btnMainClockToggleTimeOfDay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnMainClockToggleTimeOfDay_Click;
				if (_btnMainClockToggleTimeOfDay != null) {
					_btnMainClockToggleTimeOfDay.Click -= eventHandler;
				}
				_btnMainClockToggleTimeOfDay = value;
				if (_btnMainClockToggleTimeOfDay != null) {
					_btnMainClockToggleTimeOfDay.Click += eventHandler;
				}
			}
		}
		/// <summary>
		/// Team 2 name label, fitted with lblTeamNameLeft by m_oAutoSizeTeamNames.
		/// </summary>
		internal System.Windows.Forms.Label lblTeamNameRight;
		/// <summary>
		/// Image location follows the Team2 logo option through a FileOptionApplier.
		/// </summary>
		internal System.Windows.Forms.PictureBox picTeamLogoRight;

		/// <summary>
		/// Uses the control's own ConfigureClicked event, which opens the options dialog directly
		/// on its Videos tab.
		/// </summary>
		[AccessedThroughProperty("vpcVideoPlayerControl")]
		private VideoPlayerControl _vpcVideoPlayerControl;
		internal virtual VideoPlayerControl vpcVideoPlayerControl {
			get { return _vpcVideoPlayerControl; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				VideoPlayerControl.ConfigureClickedEventHandler eventHandler = vpcVideoPlayerControl_ConfigureClicked;
				if (_vpcVideoPlayerControl != null) {
					_vpcVideoPlayerControl.ConfigureClicked -= eventHandler;
				}
				_vpcVideoPlayerControl = value;
				if (_vpcVideoPlayerControl != null) {
					_vpcVideoPlayerControl.ConfigureClicked += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click asks the scoreboard to show the scoreboard display; the enabled state follows
		/// CanShowScoreboard.
		/// </summary>
		[AccessedThroughProperty("btnShowScoreboard")]
		private System.Windows.Forms.Button _btnShowScoreboard;
		internal virtual System.Windows.Forms.Button btnShowScoreboard {
			get { return _btnShowScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnShowScoreboard_Click;
				if (_btnShowScoreboard != null) {
					_btnShowScoreboard.Click -= eventHandler;
				}
				_btnShowScoreboard = value;
				if (_btnShowScoreboard != null) {
					_btnShowScoreboard.Click += eventHandler;
				}
			}
		}
		/// <summary>
		/// Gets its Options from TopDisplayContent on every ApplyOptions call.
		/// </summary>
		internal ContentDisplay cdTopDisplayContent;
		/// <summary>
		/// Covers the whole shot clock area, 224 by 129 at 368,401 in the designer, and is made
		/// visible exactly when the shot clock controls are hidden.
		/// </summary>
		internal System.Windows.Forms.PictureBox picScoreboardLogoNoShotClock;

		/// <summary>
		/// Click starts the main clock through whatever controller the selected source supplied, if
		/// any.
		/// </summary>
		[AccessedThroughProperty("btnMainClockStart")]
		private System.Windows.Forms.Button _btnMainClockStart;
		internal virtual System.Windows.Forms.Button btnMainClockStart {
			get { return _btnMainClockStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnMainClockStart_Click;
				if (_btnMainClockStart != null) {
					_btnMainClockStart.Click -= eventHandler;
				}
				_btnMainClockStart = value;
				if (_btnMainClockStart != null) {
					_btnMainClockStart.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click stops the main clock through the selected source's controller, if any.
		/// </summary>
		[AccessedThroughProperty("btnMainClockStop")]
		private System.Windows.Forms.Button _btnMainClockStop;
		internal virtual System.Windows.Forms.Button btnMainClockStop {
			get { return _btnMainClockStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnMainClockStop_Click;
				if (_btnMainClockStop != null) {
					_btnMainClockStop.Click -= eventHandler;
				}
				_btnMainClockStop = value;
				if (_btnMainClockStop != null) {
					_btnMainClockStop.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click stops the scoreboard's shot clock controller directly.
		/// </summary>
		[AccessedThroughProperty("btnShotClockStop")]
		private System.Windows.Forms.Button _btnShotClockStop;
		internal virtual System.Windows.Forms.Button btnShotClockStop {
			get { return _btnShotClockStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnShotClockStop_Click;
				if (_btnShotClockStop != null) {
					_btnShotClockStop.Click -= eventHandler;
				}
				_btnShotClockStop = value;
				if (_btnShotClockStop != null) {
					_btnShotClockStop.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click starts the scoreboard's shot clock controller directly.
		/// </summary>
		[AccessedThroughProperty("btnShotClockStart")]
		private System.Windows.Forms.Button _btnShotClockStart;
		internal virtual System.Windows.Forms.Button btnShotClockStart {
			get { return _btnShotClockStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnShotClockStart_Click;
				if (_btnShotClockStart != null) {
					_btnShotClockStart.Click -= eventHandler;
				}
				_btnShotClockStart = value;
				if (_btnShotClockStart != null) {
					_btnShotClockStart.Click += eventHandler;
				}
			}
		}
		/// <summary>
		/// Frame drawn over the focused LED; it is hidden while the form is inactive and placed
		/// again after every stretch.
		/// </summary>
		internal Highlight ctlHighlight;

		/// <summary>
		/// Click stops every clock through the scoreboard; enabled state and color follow
		/// CanStopAllClocks.
		/// </summary>
		[AccessedThroughProperty("btnAllClocksStop")]
		private System.Windows.Forms.Button _btnAllClocksStop;
		internal virtual System.Windows.Forms.Button btnAllClocksStop {
			get { return _btnAllClocksStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnAllClocksStop_Click;
				if (_btnAllClocksStop != null) {
					_btnAllClocksStop.Click -= eventHandler;
				}
				_btnAllClocksStop = value;
				if (_btnAllClocksStop != null) {
					_btnAllClocksStop.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click starts every clock through the scoreboard; enabled state and color follow
		/// CanStartAllClocks.
		/// </summary>
		[AccessedThroughProperty("btnAllClocksStart")]
		private System.Windows.Forms.Button _btnAllClocksStart;
		internal virtual System.Windows.Forms.Button btnAllClocksStart {
			get { return _btnAllClocksStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnAllClocksStart_Click;
				if (_btnAllClocksStart != null) {
					_btnAllClocksStart.Click -= eventHandler;
				}
				_btnAllClocksStart = value;
				if (_btnAllClocksStart != null) {
					_btnAllClocksStart.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click stops all exclusions; hidden along with the exclusion lists.
		/// </summary>
		[AccessedThroughProperty("btnAllPenaltiesStop")]
		private System.Windows.Forms.Button _btnAllPenaltiesStop;
		internal virtual System.Windows.Forms.Button btnAllPenaltiesStop {
			get { return _btnAllPenaltiesStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnAllPenaltiesStop_Click;
				if (_btnAllPenaltiesStop != null) {
					_btnAllPenaltiesStop.Click -= eventHandler;
				}
				_btnAllPenaltiesStop = value;
				if (_btnAllPenaltiesStop != null) {
					_btnAllPenaltiesStop.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click starts all exclusions; hidden along with the exclusion lists.
		/// </summary>
		[AccessedThroughProperty("btnAllPenaltiesStart")]
		private System.Windows.Forms.Button _btnAllPenaltiesStart;
		internal virtual System.Windows.Forms.Button btnAllPenaltiesStart {
			get { return _btnAllPenaltiesStart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnAllPenaltiesStart_Click;
				if (_btnAllPenaltiesStart != null) {
					_btnAllPenaltiesStart.Click -= eventHandler;
				}
				_btnAllPenaltiesStart = value;
				if (_btnAllPenaltiesStart != null) {
					_btnAllPenaltiesStart.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Same press-and-hold wiring as btnSoundBuzzer, driving the horn instead.
		/// </summary>
		[AccessedThroughProperty("btnSoundHorn")]
		private System.Windows.Forms.Button _btnSoundHorn;
		internal virtual System.Windows.Forms.Button btnSoundHorn {
			get { return _btnSoundHorn; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler mouseUpHandler = btnSoundHorn_MouseUp;
				MouseEventHandler mouseDownHandler = btnSoundHorn_MouseDown;
				if (_btnSoundHorn != null) {
					_btnSoundHorn.MouseUp -= mouseUpHandler;
					_btnSoundHorn.MouseDown -= mouseDownHandler;
				}
				_btnSoundHorn = value;
				if (_btnSoundHorn != null) {
					_btnSoundHorn.MouseUp += mouseUpHandler;
					_btnSoundHorn.MouseDown += mouseDownHandler;
				}
			}
		}

		/// <summary>
		/// Wires three events: UserRemovingPenalty, which can cancel a removal, and the list's own
		/// LedEnter and LedLeave delegate types. Those two are bound to the same HighlightElement
		/// methods as the form's LEDs, so LEDs inside the list move the highlight too.
		/// </summary>
		[AccessedThroughProperty("ctlLeftPenaltyList")]
		private PenaltyListControl _ctlLeftPenaltyList;
		/// <summary>
		/// Shows team 1 exclusions through Team1PenaltiesController; the designer limits player
		/// numbers to 99 and exclusion times to 99 seconds.
		/// </summary>
		internal virtual PenaltyListControl ctlLeftPenaltyList {
			get { return _ctlLeftPenaltyList; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PenaltyListControl.UserRemovingPenaltyEventHandler removingHandler = ctlLeftPenaltyList_UserRemovingPenalty;
				PenaltyListControl.LedLeaveEventHandler leaveHandler = HighlightElement_Leave;
				PenaltyListControl.LedEnterEventHandler enterHandler = HighlightElement_Enter;
				if (_ctlLeftPenaltyList != null) {
					_ctlLeftPenaltyList.UserRemovingPenalty -= removingHandler;
					_ctlLeftPenaltyList.LedLeave -= leaveHandler;
					_ctlLeftPenaltyList.LedEnter -= enterHandler;
				}
				_ctlLeftPenaltyList = value;
				if (_ctlLeftPenaltyList != null) {
					_ctlLeftPenaltyList.UserRemovingPenalty += removingHandler;
					_ctlLeftPenaltyList.LedLeave += leaveHandler;
					_ctlLeftPenaltyList.LedEnter += enterHandler;
				}
			}
		}

		/// <summary>
		/// Team 2 counterpart of ctlLeftPenaltyList, with its add-penalty control placed on the
		/// left instead of the right.
		/// </summary>
		[AccessedThroughProperty("ctlRightPenaltyList")]
		private PenaltyListControl _ctlRightPenaltyList;
		internal virtual PenaltyListControl ctlRightPenaltyList {
			get { return _ctlRightPenaltyList; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				PenaltyListControl.UserRemovingPenaltyEventHandler removingHandler = ctlRightPenaltyList_UserRemovingPenalty;
				PenaltyListControl.LedLeaveEventHandler leaveHandler = HighlightElement_Leave;
				PenaltyListControl.LedEnterEventHandler enterHandler = HighlightElement_Enter;
				if (_ctlRightPenaltyList != null) {
					_ctlRightPenaltyList.UserRemovingPenalty -= removingHandler;
					_ctlRightPenaltyList.LedLeave -= leaveHandler;
					_ctlRightPenaltyList.LedEnter -= enterHandler;
				}
				_ctlRightPenaltyList = value;
				if (_ctlRightPenaltyList != null) {
					_ctlRightPenaltyList.UserRemovingPenalty += removingHandler;
					_ctlRightPenaltyList.LedLeave += leaveHandler;
					_ctlRightPenaltyList.LedEnter += enterHandler;
				}
			}
		}
		/// <summary>
		/// Static caption for the all-clocks start and stop row.
		/// </summary>
		internal System.Windows.Forms.Label Label1;
		/// <summary>
		/// Static caption for the main clock start, stop and reset row.
		/// </summary>
		internal System.Windows.Forms.Label Label2;
		/// <summary>
		/// Caption for the all-exclusions row; hidden when exclusions are not shown.
		/// </summary>
		internal System.Windows.Forms.Label lblExclusions;

		/// <summary>
		/// Team 1 timeouts-left LED, capped at 9 by the designer and bound to m_oLeftTolHandler.
		/// </summary>
		[AccessedThroughProperty("lednLeftTol")]
		private LEDNumber _lednLeftTol;
		internal virtual LEDNumber lednLeftTol {
			get { return _lednLeftTol; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftTol != null) {
					_lednLeftTol.Leave -= leaveHandler;
					_lednLeftTol.Enter -= enterHandler;
				}
				_lednLeftTol = value;
				if (_lednLeftTol != null) {
					_lednLeftTol.Leave += leaveHandler;
					_lednLeftTol.Enter += enterHandler;
				}
			}
		}
		/// <summary>
		/// Text comes from UIHelper.GetTimeoutsText, and the font is managed by m_oAutoSizeLabels.
		/// </summary>
		internal System.Windows.Forms.Label lblLeftTimeoutsLeft;

		/// <summary>
		/// Click subtracts one from team 1's timeouts left.
		/// </summary>
		[AccessedThroughProperty("btnLeftTolMinus1")]
		private System.Windows.Forms.Button _btnLeftTolMinus1;
		internal virtual System.Windows.Forms.Button btnLeftTolMinus1 {
			get { return _btnLeftTolMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnLeftTolMinus1_Click;
				if (_btnLeftTolMinus1 != null) {
					_btnLeftTolMinus1.Click -= eventHandler;
				}
				_btnLeftTolMinus1 = value;
				if (_btnLeftTolMinus1 != null) {
					_btnLeftTolMinus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click adds one to team 1's timeouts left.
		/// </summary>
		[AccessedThroughProperty("btnLeftTolPlus1")]
		private System.Windows.Forms.Button _btnLeftTolPlus1;
		internal virtual System.Windows.Forms.Button btnLeftTolPlus1 {
			get { return _btnLeftTolPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnLeftTolPlus1_Click;
				if (_btnLeftTolPlus1 != null) {
					_btnLeftTolPlus1.Click -= eventHandler;
				}
				_btnLeftTolPlus1 = value;
				if (_btnLeftTolPlus1 != null) {
					_btnLeftTolPlus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Team 2 timeouts-left LED, bound to m_oRightTolHandler.
		/// </summary>
		[AccessedThroughProperty("lednRightTol")]
		private LEDNumber _lednRightTol;
		internal virtual LEDNumber lednRightTol {
			get { return _lednRightTol; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightTol != null) {
					_lednRightTol.Leave -= leaveHandler;
					_lednRightTol.Enter -= enterHandler;
				}
				_lednRightTol = value;
				if (_lednRightTol != null) {
					_lednRightTol.Leave += leaveHandler;
					_lednRightTol.Enter += enterHandler;
				}
			}
		}
		/// <summary>
		/// Same text and font rules as lblLeftTimeoutsLeft.
		/// </summary>
		internal System.Windows.Forms.Label lblRightTimeoutsLeft;

		/// <summary>
		/// Click subtracts one from team 2's timeouts left.
		/// </summary>
		[AccessedThroughProperty("btnRightTolMinus1")]
		private System.Windows.Forms.Button _btnRightTolMinus1;
		internal virtual System.Windows.Forms.Button btnRightTolMinus1 {
			get { return _btnRightTolMinus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnRightTolMinus1_Click;
				if (_btnRightTolMinus1 != null) {
					_btnRightTolMinus1.Click -= eventHandler;
				}
				_btnRightTolMinus1 = value;
				if (_btnRightTolMinus1 != null) {
					_btnRightTolMinus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click adds one to team 2's timeouts left.
		/// </summary>
		[AccessedThroughProperty("btnRightTolPlus1")]
		private System.Windows.Forms.Button _btnRightTolPlus1;
		internal virtual System.Windows.Forms.Button btnRightTolPlus1 {
			get { return _btnRightTolPlus1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnRightTolPlus1_Click;
				if (_btnRightTolPlus1 != null) {
					_btnRightTolPlus1.Click -= eventHandler;
				}
				_btnRightTolPlus1 = value;
				if (_btnRightTolPlus1 != null) {
					_btnRightTolPlus1.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click clears team 1's exclusions after UIHelper's confirmation; hidden when exclusions
		/// are not shown.
		/// </summary>
		[AccessedThroughProperty("btnTeam1ClearExclusions")]
		private System.Windows.Forms.Button _btnTeam1ClearExclusions;
		internal virtual System.Windows.Forms.Button btnTeam1ClearExclusions {
			get { return _btnTeam1ClearExclusions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnTeam1ClearExclusions_Click;
				if (_btnTeam1ClearExclusions != null) {
					_btnTeam1ClearExclusions.Click -= eventHandler;
				}
				_btnTeam1ClearExclusions = value;
				if (_btnTeam1ClearExclusions != null) {
					_btnTeam1ClearExclusions.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// Click clears team 2's exclusions after confirmation.
		/// </summary>
		[AccessedThroughProperty("btnTeam2ClearExclusions")]
		private System.Windows.Forms.Button _btnTeam2ClearExclusions;
		internal virtual System.Windows.Forms.Button btnTeam2ClearExclusions {
			get { return _btnTeam2ClearExclusions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = btnTeam2ClearExclusions_Click;
				if (_btnTeam2ClearExclusions != null) {
					_btnTeam2ClearExclusions.Click -= eventHandler;
				}
				_btnTeam2ClearExclusions = value;
				if (_btnTeam2ClearExclusions != null) {
					_btnTeam2ClearExclusions.Click += eventHandler;
				}
			}
		}
		/// <summary>
		/// Used by InitializeComponent as the window title.
		/// </summary>
		private const string SCREEN_NAME = "Control Screen";
		
		
		/// <summary>
		/// The shared scoreboard model. The setter moves the OptionsChanged subscription, so
		/// assigning null in the Disposed handler stops option changes from reaching this form.
		/// </summary>
		[AccessedThroughProperty("m_oScoreboard")]
		private WaterPoloScoreboardPro _m_oScoreboard;

		protected virtual WaterPoloScoreboardPro m_oScoreboard {
			get { return _m_oScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				WaterPoloScoreboardPro.OptionsChangedEventHandler eventHandler = m_oScoreboard_OptionsChanged;
				if (_m_oScoreboard != null) {
					_m_oScoreboard.OptionsChanged -= eventHandler;
				}
				_m_oScoreboard = value;
				if (_m_oScoreboard != null) {
					_m_oScoreboard.OptionsChanged += eventHandler;
				}
			}
		}

		/// <summary>
		/// Set only as the final constructor step, after ApplyOptions has run once.
		/// </summary>
		private bool m_Constructed;
		/// <summary>
		/// Holds the layout recorded in the constructor. SizeChanged can fire while
		/// InitializeComponent sets ClientSize, before this exists, which is why StretchContents
		/// checks it for null.
		/// </summary>
		private Stretch m_oStretch;
        //Used to temporarily remove contents to avoid visual bugs with resizing
		private RedrawCover m_oCover;
		/// <summary>
		/// Keyed by MainClockSourceEnum, with one option per source created in the constructor. It
		/// is given SetMainClockSource as its callback to apply whichever option becomes current.
		/// </summary>
		private SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        /// <summary>
        /// Clock whose RunningChanged event refreshes the main clock running label.
        /// SetMainClockSource replaces it on every source switch, and the setter moves the
        /// subscription so only the current clock is heard.
        /// </summary>
        [AccessedThroughProperty("m_oMainClockRunningStateClock")]
		private IClockSource _m_oMainClockRunningStateClock;
		private IClockSource m_oMainClockRunningStateClock {
			get { return _m_oMainClockRunningStateClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				IClockSource.RunningChangedEventHandler eventHandler = m_oMainClockRunningStateClock_RunningChanged;
				if (_m_oMainClockRunningStateClock != null) {
					_m_oMainClockRunningStateClock.RunningChanged -= eventHandler;
				}
				_m_oMainClockRunningStateClock = value;
				if (_m_oMainClockRunningStateClock != null) {
					_m_oMainClockRunningStateClock.RunningChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Copied from the selected option. Running or Paused forces the label; any other value
		/// makes the label follow the current clock.
		/// </summary>
		private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;

        /// <summary>
        /// Minutes and seconds display with minute steps and multi-digit entry. It has no fixed
        /// source: SetMainClockSource swaps its Source and Controller, and the Controller can be
        /// null for sources built without one.
        /// </summary>
        [AccessedThroughProperty("m_oMainClockHandler")]
		private TimeHandler _m_oMainClockHandler;
		private TimeHandler m_oMainClockHandler {
			get { return _m_oMainClockHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oMainClockHandler = value; }
		}

        /// <summary>
        /// Seconds-with-decimals handler for the shot clock LED, bound once in the constructor.
        /// </summary>
        [AccessedThroughProperty("m_oShotClockTimeHandler")]
		private TimeHandler _m_oShotClockTimeHandler;
        
		private TimeHandler m_oShotClockTimeHandler {
			get { return _m_oShotClockTimeHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oShotClockTimeHandler = value; }
		}

		/// <summary>
		/// The scoreboard's shot clock; its RunningChanged event refreshes the shot clock running
		/// label. It is set to null on dispose to detach.
		/// </summary>
		[AccessedThroughProperty("m_oShotClockTime")]
		private ClockReadOnly _m_oShotClockTime;
		private ClockReadOnly m_oShotClockTime {
			get { return _m_oShotClockTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				IClockSource.RunningChangedEventHandler eventHandler = m_oShotClockTime_RunningChanged;
				if (_m_oShotClockTime != null) {
					_m_oShotClockTime.RunningChanged -= eventHandler;
				}
				_m_oShotClockTime = value;
				if (_m_oShotClockTime != null) {
					_m_oShotClockTime.RunningChanged += eventHandler;
				}
			}
		}

		/// <summary>
		/// Team 1 score handler; it displays the formatted source and forwards +1 and -1 button
		/// clicks and key edits to the controller.
		/// </summary>
		[AccessedThroughProperty("m_oLeftScoreHandler")]
		private NumberHandler _m_oLeftScoreHandler;
		private NumberHandler m_oLeftScoreHandler {
			get { return _m_oLeftScoreHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oLeftScoreHandler = value; }
		}

		/// <summary>
		/// Team 1 timeouts-left handler.
		/// </summary>
		[AccessedThroughProperty("m_oLeftTolHandler")]
		private NumberHandler _m_oLeftTolHandler;
		private NumberHandler m_oLeftTolHandler {
			get { return _m_oLeftTolHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oLeftTolHandler = value; }
		}

		/// <summary>
		/// Team 2 score handler.
		/// </summary>
		[AccessedThroughProperty("m_oRightScoreHandler")]
		private NumberHandler _m_oRightScoreHandler;
		private NumberHandler m_oRightScoreHandler {
			get { return _m_oRightScoreHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRightScoreHandler = value; }
		}

		/// <summary>
		/// Team 2 timeouts-left handler.
		/// </summary>
		[AccessedThroughProperty("m_oRightTolHandler")]
		private NumberHandler _m_oRightTolHandler;
		private NumberHandler m_oRightTolHandler {
			get { return _m_oRightTolHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRightTolHandler = value; }
		}
        
		/// <summary>
		/// Period number handler.
		/// </summary>
		[AccessedThroughProperty("m_oPeriodHandler")]
		private NumberHandler _m_oPeriodHandler;
		private NumberHandler m_oPeriodHandler {
			get { return _m_oPeriodHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oPeriodHandler = value; }
		}
		/// <summary>
		/// Watches the scoreboard's CreatedBy string and copies each change into lblCreatedBy.
		/// </summary>
		[AccessedThroughProperty("m_oCreatedByWatcher")]
		private SourceGenericWatcher<string> _m_oCreatedByWatcher;
		private SourceGenericWatcher<string> m_oCreatedByWatcher {
			get { return _m_oCreatedByWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<string>.DataChangedEventHandler eventHandler = m_oCreatedByWatcher_DataChanged;
				if (_m_oCreatedByWatcher != null) {
					_m_oCreatedByWatcher.DataChanged -= eventHandler;
				}
				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null) {
					_m_oCreatedByWatcher.DataChanged += eventHandler;
				}
			}
		}
        //Handles automatic options-UI updates

		private FileOptionApplierList m_oFileOptionAppliers;
        //Sizes for Teams and Score
		private TextAutoSize m_oAutoSizeTeamNames;
		/// <summary>
		/// Fits the fonts of the six header labels together.
		/// </summary>
		private TextAutoSize m_oAutoSizeLabels;
        //Used for CodeResizingChange event, avoiding an incorrect resize after code resizing

        private Size m_CodeResizingSize;
		/// <summary>
		/// Backing field for IsFormActive. It starts false, so the first Activated event counts as
		/// a change and updates the highlight.
		/// </summary>
		private bool m_IsFormActive;
		/// <summary>
		/// Receives raw KeyDown and KeyUp from the form (KeyPreview is on) and raises
		/// DebouncedKeyDown, which is handed to UIHelper. Its settings come from the KeyDebounce
		/// option.
		/// </summary>
		[AccessedThroughProperty("m_oKeyDebounce")]
		private KeyDebounce _m_oKeyDebounce;
		private KeyDebounce m_oKeyDebounce {
			get { return _m_oKeyDebounce; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				KeyDebounce.DebouncedKeyDownEventHandler eventHandler = m_oKeyDebounce_DebouncedKeyDown;
				if (_m_oKeyDebounce != null) {
					_m_oKeyDebounce.DebouncedKeyDown -= eventHandler;
				}
				_m_oKeyDebounce = value;
				if (_m_oKeyDebounce != null) {
					_m_oKeyDebounce.DebouncedKeyDown += eventHandler;
				}
			}
		}
		/// <summary>
		/// Enables the main clock Start button and colors it lime when the scoreboard allows
		/// starting.
		/// </summary>
		[AccessedThroughProperty("m_oCanStartMainClockWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStartMainClockWatcher;
		private SourceGenericWatcher<bool> m_oCanStartMainClockWatcher {
			get { return _m_oCanStartMainClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStartMainClockWatcher_DataChanged;
				if (_m_oCanStartMainClockWatcher != null) {
					_m_oCanStartMainClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStartMainClockWatcher = value;
				if (_m_oCanStartMainClockWatcher != null) {
					_m_oCanStartMainClockWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Enables the main clock Stop button and colors it red when stopping is allowed.
		/// </summary>
		[AccessedThroughProperty("m_oCanStopMainClockWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStopMainClockWatcher;
		private SourceGenericWatcher<bool> m_oCanStopMainClockWatcher {
			get { return _m_oCanStopMainClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStopMainClockWatcher_DataChanged;
				if (_m_oCanStopMainClockWatcher != null) {
					_m_oCanStopMainClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStopMainClockWatcher = value;
				if (_m_oCanStopMainClockWatcher != null) {
					_m_oCanStopMainClockWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Enables the main clock Reset button only while a reset is allowed.
		/// </summary>
		[AccessedThroughProperty("m_oCanResetMainClockWatcher")]
		private SourceGenericWatcher<bool> _m_oCanResetMainClockWatcher;
		private SourceGenericWatcher<bool> m_oCanResetMainClockWatcher {
			get { return _m_oCanResetMainClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanResetMainClockWatcher_DataChanged;
				if (_m_oCanResetMainClockWatcher != null) {
					_m_oCanResetMainClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanResetMainClockWatcher = value;
				if (_m_oCanResetMainClockWatcher != null) {
					_m_oCanResetMainClockWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Drives the all-exclusions Start button.
		/// </summary>
		[AccessedThroughProperty("m_oCanStartAllPenaltiesWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStartAllPenaltiesWatcher;
		private SourceGenericWatcher<bool> m_oCanStartAllPenaltiesWatcher {
			get { return _m_oCanStartAllPenaltiesWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStartAllPenaltiesWatcher_DataChanged;
				if (_m_oCanStartAllPenaltiesWatcher != null) {
					_m_oCanStartAllPenaltiesWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStartAllPenaltiesWatcher = value;
				if (_m_oCanStartAllPenaltiesWatcher != null) {
					_m_oCanStartAllPenaltiesWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Drives the all-exclusions Stop button.
		/// </summary>
		[AccessedThroughProperty("m_oCanStopAllPenaltiesWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStopAllPenaltiesWatcher;
		private SourceGenericWatcher<bool> m_oCanStopAllPenaltiesWatcher {
			get { return _m_oCanStopAllPenaltiesWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStopAllPenaltiesWatcher_DataChanged;
				if (_m_oCanStopAllPenaltiesWatcher != null) {
					_m_oCanStopAllPenaltiesWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStopAllPenaltiesWatcher = value;
				if (_m_oCanStopAllPenaltiesWatcher != null) {
					_m_oCanStopAllPenaltiesWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Drives the all-clocks Start button.
		/// </summary>
		[AccessedThroughProperty("m_oCanStartAllClocksWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStartAllClocksWatcher;
		private SourceGenericWatcher<bool> m_oCanStartAllClocksWatcher {
			get { return _m_oCanStartAllClocksWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStartAllClocksWatcher_DataChanged;
				if (_m_oCanStartAllClocksWatcher != null) {
					_m_oCanStartAllClocksWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStartAllClocksWatcher = value;
				if (_m_oCanStartAllClocksWatcher != null) {
					_m_oCanStartAllClocksWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Drives the all-clocks Stop button.
		/// </summary>
		[AccessedThroughProperty("m_oCanStopAllClocksWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStopAllClocksWatcher;
		private SourceGenericWatcher<bool> m_oCanStopAllClocksWatcher {
			get { return _m_oCanStopAllClocksWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStopAllClocksWatcher_DataChanged;
				if (_m_oCanStopAllClocksWatcher != null) {
					_m_oCanStopAllClocksWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStopAllClocksWatcher = value;
				if (_m_oCanStopAllClocksWatcher != null) {
					_m_oCanStopAllClocksWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Tracks which timeout type is running, so the matching timeout button reads "Cancel
		/// Timeout" and the other shows its length.
		/// </summary>
		[AccessedThroughProperty("m_oTimeoutTypeWatcher")]
		private SourceGenericWatcher<WaterPoloScoreboardPro.TimeoutTypeEnum> _m_oTimeoutTypeWatcher;
		private SourceGenericWatcher<WaterPoloScoreboardPro.TimeoutTypeEnum> m_oTimeoutTypeWatcher {
			get { return _m_oTimeoutTypeWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<WaterPoloScoreboardPro.TimeoutTypeEnum>.DataChangedEventHandler eventHandler = m_oTimeoutTypeWatcher_DataChanged;
				if (_m_oTimeoutTypeWatcher != null) {
					_m_oTimeoutTypeWatcher.DataChanged -= eventHandler;
				}
				_m_oTimeoutTypeWatcher = value;
				if (_m_oTimeoutTypeWatcher != null) {
					_m_oTimeoutTypeWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Enables the time-of-day toggle button.
		/// </summary>
		[AccessedThroughProperty("m_oCanToggleTimeOfDayWatcher")]
		private SourceGenericWatcher<bool> _m_oCanToggleTimeOfDayWatcher;
		private SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher {
			get { return _m_oCanToggleTimeOfDayWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanToggleTimeOfDayWatcher_DataChanged;
				if (_m_oCanToggleTimeOfDayWatcher != null) {
					_m_oCanToggleTimeOfDayWatcher.DataChanged -= eventHandler;
				}
				_m_oCanToggleTimeOfDayWatcher = value;
				if (_m_oCanToggleTimeOfDayWatcher != null) {
					_m_oCanToggleTimeOfDayWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Drives the shot clock Start button.
		/// </summary>
		[AccessedThroughProperty("m_oCanStartShotClockWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStartShotClockWatcher;
		private SourceGenericWatcher<bool> m_oCanStartShotClockWatcher {
			get { return _m_oCanStartShotClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStartShotClockWatcher_DataChanged;
				if (_m_oCanStartShotClockWatcher != null) {
					_m_oCanStartShotClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStartShotClockWatcher = value;
				if (_m_oCanStartShotClockWatcher != null) {
					_m_oCanStartShotClockWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Drives the shot clock Stop button.
		/// </summary>
		[AccessedThroughProperty("m_oCanStopShotClockWatcher")]
		private SourceGenericWatcher<bool> _m_oCanStopShotClockWatcher;
		private SourceGenericWatcher<bool> m_oCanStopShotClockWatcher {
			get { return _m_oCanStopShotClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanStopShotClockWatcher_DataChanged;
				if (_m_oCanStopShotClockWatcher != null) {
					_m_oCanStopShotClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanStopShotClockWatcher = value;
				if (_m_oCanStopShotClockWatcher != null) {
					_m_oCanStopShotClockWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// One flag enables both shot clock reset buttons together.
		/// </summary>
		[AccessedThroughProperty("m_oCanResetShotClockWatcher")]
		private SourceGenericWatcher<bool> _m_oCanResetShotClockWatcher;
		private SourceGenericWatcher<bool> m_oCanResetShotClockWatcher {
			get { return _m_oCanResetShotClockWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanResetShotClockWatcher_DataChanged;
				if (_m_oCanResetShotClockWatcher != null) {
					_m_oCanResetShotClockWatcher.DataChanged -= eventHandler;
				}
				_m_oCanResetShotClockWatcher = value;
				if (_m_oCanResetShotClockWatcher != null) {
					_m_oCanResetShotClockWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Enables the Show Scoreboard button.
		/// </summary>
		[AccessedThroughProperty("m_oCanShowScoreboardWatcher")]
		private SourceGenericWatcher<bool> _m_oCanShowScoreboardWatcher;
		private SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher {
			get { return _m_oCanShowScoreboardWatcher; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oCanShowScoreboardWatcher_DataChanged;
				if (_m_oCanShowScoreboardWatcher != null) {
					_m_oCanShowScoreboardWatcher.DataChanged -= eventHandler;
				}
				_m_oCanShowScoreboardWatcher = value;
				if (_m_oCanShowScoreboardWatcher != null) {
					_m_oCanShowScoreboardWatcher.DataChanged += eventHandler;
				}
			}
		}
		/// <summary>
		/// Builds the screen as the display screens build theirs: handlers and watchers first, then the
		/// designer's controls, then everything bound to TheScoreboard and the options applied.
		/// </summary>
		public frmControlScreen(WaterPoloScoreboardPro TheScoreboard) {
			// Form events are hooked before InitializeComponent, so SizeChanged may already fire
			// during it; StretchContents tolerates that through its null check.
			Disposed += frmControlScreen_Disposed;
			FormClosing += frmControlScreen_FormClosing;
			FormClosed += frmControlScreen_FormClosed;
			Shown += frmControlScreen_Shown;
			Activated += frmControlScreen_Activated;
			Deactivate += frmControlScreen_Deactivate;
			KeyDown += frmControlScreen_KeyDown;
			KeyUp += frmControlScreen_KeyUp;
			SizeChanged += frmControlScreen_SizeChanged;
			// CodeResizingChanged is raised by the base form around resizes it performs itself.
			CodeResizingChanged += frmControlScreen_CodeResizingChanged;
			// Mono disables the form under a modal dialog without deactivating it, so a key that opened one is released unseen.
			EnabledChanged += (sender, e) => m_oKeyDebounce.ClearKeyUpRequirements();
			// The callback touches controls, but it does not run until the current source is bound
			// further down, after InitializeComponent has created them.
			m_oMainClockSourceSelector = new SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
			// Handlers and watchers are built before InitializeComponent, so every helper object
			// exists before any control is assigned.
			m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oLeftScoreHandler = new NumberHandler(true, false);
			m_oLeftTolHandler = new NumberHandler(true, false);
			m_oRightScoreHandler = new NumberHandler(true, false);
			m_oRightTolHandler = new NumberHandler(true, false);
			m_oPeriodHandler = new NumberHandler(true, false);
			m_oCreatedByWatcher = new SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new FileOptionApplierList();
			// The EnabledChanged lambda above reads this field each time it runs, so it must be
			// assigned before the form can change its enabled state.
			m_oKeyDebounce = new KeyDebounce();
			m_oCanStartMainClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanStopMainClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanResetMainClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanStartAllPenaltiesWatcher = new SourceGenericWatcher<bool>();
			m_oCanStopAllPenaltiesWatcher = new SourceGenericWatcher<bool>();
			m_oCanStartAllClocksWatcher = new SourceGenericWatcher<bool>();
			m_oCanStopAllClocksWatcher = new SourceGenericWatcher<bool>();
			m_oTimeoutTypeWatcher = new SourceGenericWatcher<WaterPoloScoreboardPro.TimeoutTypeEnum>();
			m_oCanToggleTimeOfDayWatcher = new SourceGenericWatcher<bool>();
			m_oCanStartShotClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanStopShotClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanResetShotClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanShowScoreboardWatcher = new SourceGenericWatcher<bool>();

			// The property setters run here and attach every control's event handlers.
			InitializeComponent();

			// Assigning through the property subscribes to OptionsChanged.
			m_oScoreboard = TheScoreboard;
			m_oScoreboard.RegisterWeakReference(this);
			{
				// The exclusion lists lay out their own contents as they are resized.
				Collection PenaltyListContents = new Collection();
				foreach (Control TheChild in ctlLeftPenaltyList.Controls)
					PenaltyListContents.Add(TheChild);
				foreach (Control TheChild in ctlRightPenaltyList.Controls)
					PenaltyListContents.Add(TheChild);
				m_oStretch = new Stretch(this, PenaltyListContents);
				// Snapshots the layout InitializeComponent produced, before options hide or
				// relabel anything, as the basis for later StretchProps calls.
				m_oStretch.RecordProps();
				// Created after the layout snapshot; ApplyOptions and StretchContents wrap their
				// changes in Cover and Uncover.
				m_oCover = new RedrawCover(this);
			}
			// Only the period time option carries a controller. Timeout and time of day pass null,
			// so the main clock Start and Stop buttons do nothing while those sources are shown.
			m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Period Time", m_oScoreboard.PeriodTime));
			m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime));
			m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day"));
			// Binds the selector to the scoreboard's MainClockSource, so the selected option
			// follows it and SetMainClockSource gets called.
			m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;
			{
				// The LED is added once; only the handler's Source and Controller change with the
				// selected source.
				m_oMainClockHandler.AddLEDTime(ledtMainClock);
				// Each handler gets a formatted source for display and a controller for edits. The
				// plus and minus buttons call ChangeValue on these controllers.
				m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
				m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
				m_oShotClockTimeHandler.AddLEDTime(ledtShotClock);
				m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
				m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
				m_oLeftScoreHandler.AddLEDNumber(lednLeftScore);
				m_oLeftTolHandler.Source = m_oScoreboard.Team1TolFormatted;
				m_oLeftTolHandler.Controller = m_oScoreboard.Team1TolController;
				m_oLeftTolHandler.AddLEDNumber(lednLeftTol);
				m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
				m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
				m_oRightScoreHandler.AddLEDNumber(lednRightScore);
				m_oRightTolHandler.Source = m_oScoreboard.Team2TolFormatted;
				m_oRightTolHandler.Controller = m_oScoreboard.Team2TolController;
				m_oRightTolHandler.AddLEDNumber(lednRightTol);
				m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
				m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
				m_oPeriodHandler.AddLEDNumber(lednPeriod);
			}
			// Assigning through the property subscribes to RunningChanged; the next call sets the
			// label's initial text, since no event reports the starting state.
			m_oShotClockTime = m_oScoreboard.ShotClockTime;
			UpdateShotClockRunningDisplay();
			// The exclusion lists display and edit through the scoreboard's per-team controllers.
			ctlLeftPenaltyList.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
			ctlRightPenaltyList.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
			// Watchers are pointed at their scoreboard values here; from then on their DataChanged
			// events update the buttons.
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
			m_oCanStartMainClockWatcher.Source = m_oScoreboard.CanStartMainClock;
			m_oCanStopMainClockWatcher.Source = m_oScoreboard.CanStopMainClock;
			m_oCanResetMainClockWatcher.Source = m_oScoreboard.CanResetMainClock;
			m_oCanStartAllPenaltiesWatcher.Source = m_oScoreboard.CanStartAllPenalties;
			m_oCanStopAllPenaltiesWatcher.Source = m_oScoreboard.CanStopAllPenalties;
			m_oCanStartAllClocksWatcher.Source = m_oScoreboard.CanStartAllClocks;
			m_oCanStopAllClocksWatcher.Source = m_oScoreboard.CanStopAllClocks;
			m_oTimeoutTypeWatcher.Source = m_oScoreboard.TimeoutType;
			m_oCanToggleTimeOfDayWatcher.Source = m_oScoreboard.CanToggleTimeOfDay;
			m_oCanStartShotClockWatcher.Source = m_oScoreboard.CanStartShotClock;
			m_oCanStopShotClockWatcher.Source = m_oScoreboard.CanStopShotClock;
			m_oCanResetShotClockWatcher.Source = m_oScoreboard.CanResetShotClock;
			m_oCanShowScoreboardWatcher.Source = m_oScoreboard.CanShowScoreboard;
			// The same logo option feeds two picture boxes, one beside the shot clock and one in
			// its place, so each needs its own applier.
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoNoShotClock, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			// Video options and the player controller are given to the embedded video control.
			vpcVideoPlayerControl.VideoPlayerOptions = m_oScoreboard.Options.VideoPlayer;
			vpcVideoPlayerControl.VideoPlayerController = m_oScoreboard.VideoPlayer;
			// Created late in construction, so the null checks in StretchContents skip them for
			// resizes that come earlier.
			m_oAutoSizeTeamNames = new TextAutoSize(false, lblTeamNameLeft, lblTeamNameRight);
			m_oAutoSizeLabels = new TextAutoSize(false, lblLeftScore, lblRightScore, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblPeriod, lblShotClock);

			// Runs only after every watcher and handler is bound, because it reads the timeout
			// watcher's source and sets ClearKey on each handler.
			ApplyOptions();
			m_Constructed = true;
		}
        /// <summary>
        /// Releases every helper made in the constructor. Setting the clock and scoreboard
        /// properties to null goes through their setters, which detach this form's handlers from
        /// objects that may outlive it.
        /// </summary>
        private void frmControlScreen_Disposed(object sender, EventArgs e) {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oMainClockRunningStateClock = null;
            m_oShotClockTimeHandler.Dispose();
            m_oShotClockTime = null;
            m_oLeftScoreHandler.Dispose();
            m_oLeftTolHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightTolHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            // The video control is disposed explicitly here alongside the other helpers.
            vpcVideoPlayerControl.Dispose();
            m_oCanStartMainClockWatcher.Dispose();
            m_oCanStopMainClockWatcher.Dispose();
            m_oCanResetMainClockWatcher.Dispose();
            m_oCanStartAllPenaltiesWatcher.Dispose();
            m_oCanStopAllPenaltiesWatcher.Dispose();
            m_oCanStartAllClocksWatcher.Dispose();
            m_oCanStopAllClocksWatcher.Dispose();
            m_oTimeoutTypeWatcher.Dispose();
            m_oCanToggleTimeOfDayWatcher.Dispose();
            m_oCanStartShotClockWatcher.Dispose();
            m_oCanStopShotClockWatcher.Dispose();
            m_oCanResetShotClockWatcher.Dispose();
            m_oCanShowScoreboardWatcher.Dispose();
            m_oKeyDebounce.Dispose();
            // Detaches OptionsChanged so the scoreboard stops calling ApplyOptions on a disposed
            // form.
            m_oScoreboard = null;
        }
        private void frmControlScreen_FormClosing(object sender, FormClosingEventArgs e) {
            // IsClosing comes from the base form; once a close is underway, the confirmation is
            // not asked again.
            if (IsClosing) {
                return;
            }
            // Closing through Application.Exit skips the confirmation entirely.
            if (e.CloseReason != CloseReason.ApplicationExitCall) {
                if (e.CloseReason == CloseReason.FormOwnerClosing) {
                    // If the parent is closing, do not check for Confirmation or a Messagebox pop-up will be generated for each child, 
                    //  then it will be closed from WaterPoloScoreboardPro.Closing event raised by this form closing
                    return;
                }
                {
                    // e.Cancel is a property and cannot be passed by ref, so it is copied to a
                    // local and written back after the call. ConfirmCloseScoreboard decides
                    // whether the scoreboard asks first.
                    bool Cancel = e.Cancel;
                    m_oScoreboard.FormClosing(ref Cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                    e.Cancel = Cancel;
                }
            }
        }
        /// <summary>
        /// Pushes every option onto the controls: captions, button texts, shot clock and exclusion
        /// visibility, digit type, key bindings and penalty length choices. The whole update sits
        /// between Cover and Uncover so partial changes are not drawn.
        /// </summary>
        private void ApplyOptions() {
            m_oCover.Cover();
            ScoreboardOptions options = m_oScoreboard.Options;
            // Computed once and then used for all nine shot-clock-related visibility settings
            // below.
            bool isShotClockAvailable = UIHelper.ShotClockAvailable(m_oScoreboard.Options);
            // Info above the clock
            this.UpdateTimeoutButtons();
            // The button text is rebuilt from the length option. If FormatTimeAsSeconds yields 35,
            // the text becomes Reset (35), which replaces the designer caption.
            UpdateShotClockResetButton(btnShotClockReset1, options.TimeShotClockLength1.Value);
            UpdateShotClockResetButton(btnShotClockReset2, options.TimeShotClockLength2.Value);
            // Stuff below the main clock
            lblTeamNameLeft.Text = options.Team1.Name.Value;
            lblTeamNameRight.Text = options.Team2.Name.Value;
            lblPeriod.Text = options.TextPeriod.Value;
            lblShotClock.Text = options.TextShotClock.Value;
            lblLeftScore.Text = options.TextScore.Value;
            lblRightScore.Text = options.TextScore.Value;
            // Both teams share the one timeouts caption built by UIHelper.
            lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            ctlLeftPenaltyList.PlayerNumberHeaderText = options.TextPlayerNumber.Value;
            ctlRightPenaltyList.PlayerNumberHeaderText = options.TextPlayerNumber.Value;
            ctlLeftPenaltyList.PenaltyTimeHeaderText = options.TextExclusionTime.Value;
            ctlRightPenaltyList.PenaltyTimeHeaderText = options.TextExclusionTime.Value;
            vpcVideoPlayerControl.UpdateVideoQueues();
            // Videos are usable only when the option is on and the Videos feature is licensed;
            // either one false disables the control.
            vpcVideoPlayerControl.Enabled = options.VideosEnabled.Value && m_oScoreboard.RegistrationFeatureLicensed(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.Videos);
            cdTopDisplayContent.Options = options.TopDisplayContent;
            // Shot Clock
            lblShotClock.Visible = isShotClockAvailable;
            lblShotClockRunningState.Visible = isShotClockAvailable;
            ledtShotClock.Visible = isShotClockAvailable;
            picScoreboardLogo.Visible = isShotClockAvailable;
            btnShotClockReset1.Visible = isShotClockAvailable;
            btnShotClockReset2.Visible = isShotClockAvailable;
            btnShotClockStart.Visible = isShotClockAvailable;
            btnShotClockStop.Visible = isShotClockAvailable;
            // Inverse of the shot clock controls, so exactly one of the two shot clock area
            // layouts is visible.
            picScoreboardLogoNoShotClock.Visible = !isShotClockAvailable;
            // Every exclusion-related control shares the ExclusionsShown result, so they appear
            // and disappear together.
            ctlLeftPenaltyList.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            ctlRightPenaltyList.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            btnTeam1ClearExclusions.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            btnTeam2ClearExclusions.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            lblExclusions.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            btnAllPenaltiesStart.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            btnAllPenaltiesStop.Visible = UIHelper.ExclusionsShown(m_oScoreboard.Options);
            // Applies the digit type across the form's LEDs. The exclusion lists are given it
            // separately on the next two lines.
            CommonFunctions.SetDigitType(this, options.DigitType.Value, null);
            ctlLeftPenaltyList.LedDigitType = options.DigitType.Value;
            ctlRightPenaltyList.LedDigitType = options.DigitType.Value;
            m_oKeyDebounce.Options = m_oScoreboard.Options.KeyDebounce;
            // The same clear key is given to every handler and both exclusion lists.
            m_oMainClockHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            m_oShotClockTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            m_oLeftTolHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            m_oRightTolHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            ctlLeftPenaltyList.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            // Single-exclusion start, stop and remove keys are bound identically on both lists.
            ctlLeftPenaltyList.StartRunningKey = m_oScoreboard.Options.KeySinglePenaltyStart.Value;
            ctlLeftPenaltyList.StopRunningKey = m_oScoreboard.Options.KeySinglePenaltyStop.Value;
            ctlLeftPenaltyList.RemovePenaltyKey = m_oScoreboard.Options.KeyRemovePenalty.Value;
            ctlRightPenaltyList.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            ctlRightPenaltyList.StartRunningKey = m_oScoreboard.Options.KeySinglePenaltyStart.Value;
            ctlRightPenaltyList.StopRunningKey = m_oScoreboard.Options.KeySinglePenaltyStop.Value;
            ctlRightPenaltyList.RemovePenaltyKey = m_oScoreboard.Options.KeyRemovePenalty.Value;
            ctlLeftPenaltyList.CommonPenaltyLengthOptions = m_oScoreboard.Options.CommonPenaltyLengths;
            ctlRightPenaltyList.CommonPenaltyLengthOptions = m_oScoreboard.Options.CommonPenaltyLengths;
            // Runs after the visibility changes, so focus cannot be left on a control that was
            // just hidden.
            UpdateActiveControl();
            m_oCover.Uncover();
        }
        // When a control is hidden, disabled, or unable to focus, it can't be the active control. 
        //  In such a case, set the active control to another (hopefully) able-to-focus control.

        private void UpdateActiveControl() {
            // SelectNextControl moves forward through tab stops only, not into nested children,
            // and wraps around past the last control.
            if (this.ActiveControl != null && !this.ActiveControl.CanFocus) {
                this.SelectNextControl(this.ActiveControl, true, true, false, true);
            }
        }
        /// <summary>
        /// The highlight is hidden whenever the form is not active, and placed again over the
        /// selected element when focus returns.
        /// </summary>
        private void UpdateHighlightVisible() {
            // The highlight hides whenever the form is inactive, and the next line places it again
            // over the current element.
            ctlHighlight.HideHighlight = !IsFormActive;
            ctlHighlight.SelectedElement(null, false);
        }
        //Changes timeout buttons to say "Cancel Timeout" when a timeout is running

        private void UpdateTimeoutButtons() {
            // Called from ApplyOptions and whenever the timeout type changes, so both captions
            // track the running timeout and the configured lengths.
            UpdateTimeoutButton(btnTimeout1, WaterPoloScoreboardPro.TimeoutTypeEnum.Timeout1, m_oScoreboard.Options.TimeTimeout1.Value);
            UpdateTimeoutButton(btnTimeout2, WaterPoloScoreboardPro.TimeoutTypeEnum.Timeout2, m_oScoreboard.Options.TimeTimeout2.Value);
        }
        private void UpdateTimeoutButton(Button TheButton, WaterPoloScoreboardPro.TimeoutTypeEnum TheTimeoutType, TimeSpan TheTimespan) {
            // If the watcher or its source is not yet set, the button keeps whatever text it had.
            if (m_oTimeoutTypeWatcher != null) {
                if (m_oTimeoutTypeWatcher.Source == null) {
                    return;
                }
                // A running timeout of this type turns its button into a cancel button. Pressing
                // it calls the same toggle method, so the scoreboard ends that timeout.
                if (m_oTimeoutTypeWatcher.Source.Data == TheTimeoutType) {
                    TheButton.Text = "Cancel Timeout";
                }
                else {
                    TheButton.Text = "Timeout (" + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ")";
                }
            }
        }
        /// <summary>
        /// Shared by both shot clock reset buttons; the length is formatted as seconds by UIHelper.
        /// </summary>
        private void UpdateShotClockResetButton(Button TheButton, TimeSpan TheTimespan) {
            TheButton.Text = "Reset (" + UIHelper.FormatTimeAsSeconds(TheTimespan) + ")";
        }
		/// <summary>
		/// Every option change reruns the full ApplyOptions pass, not a partial update.
		/// </summary>
		private void m_oScoreboard_OptionsChanged(WaterPoloScoreboardPro sender) {
			ApplyOptions();
		}
		private void btnHelp_Click(Object sender, EventArgs e) {
			// FormWrapper passes this form along as the dialog owner.
			m_oScoreboard.ShowHelp(new FormWrapper(this));
		}
        private void btnOptions_Click(Object sender, EventArgs e) {
			m_oScoreboard.ShowOptions(new FormWrapper(this));
		}
        private void btnExit_Click(Object sender, EventArgs e) {
            // Closing goes through frmControlScreen_FormClosing, where the scoreboard may ask for
            // confirmation or cancel.
            Close();
		}
		/// <summary>
		/// Fires only for the clock currently held in m_oMainClockRunningStateClock, because the
		/// property setter moves the subscription.
		/// </summary>
		private void m_oMainClockRunningStateClock_RunningChanged(IClockSource sender, bool NewRunning) {
			UpdateMainClockRunningDisplay();
		}
		/// <summary>
		/// Picks the label state. A constant Running or Paused from the selected option wins.
		/// Otherwise the current clock's Running value is used, and with no clock the label is
		/// blanked. For example, with no constant state and a running period clock, the label shows
		/// Running in green.
		/// </summary>
		private void UpdateMainClockRunningDisplay() {
			bool runningState = false;
			bool blank = false;
			switch (m_lMainClockConstantRunningState) {
				case MainClockSourceOption.ConstantRunningStateEnum.Running:
					runningState = true;
					break;
				case MainClockSourceOption.ConstantRunningStateEnum.Paused:
					runningState = false;
					break;
				default:
                    // Based on running state of current clock
                    if (m_oMainClockRunningStateClock == null)
                    {
                        blank = true;
                    }
                    else
                    {
                        runningState = m_oMainClockRunningStateClock.Running;
                    }
					break;
			}
			UpdateRunningDisplay(lblMainClockRunningState, runningState, blank);
        }
        /// <summary>
        /// Blank clears only the text and leaves the previous color, which is not visible without
        /// text.
        /// </summary>
        private void UpdateRunningDisplay(Label TheLabel, bool TheIsRunning, bool IsBlank)
        {
            if (IsBlank)
            {
                TheLabel.Text = "";
            }
            else if (TheIsRunning)
            {
                TheLabel.Text = "Running";
                // Same green as the designer's initial Running label.
                TheLabel.ForeColor = Color.FromArgb(0, 192, 0);
            }
            else
            {
                TheLabel.Text = "Paused";
                TheLabel.ForeColor = Color.Red;
            }
        }

        private void btnMainClockStart_Click(Object sender, EventArgs e) {
            // The controller is null for sources created without one, such as timeout and time of
            // day, so the click does nothing then.
            if (m_oMainClockHandler.Controller != null) {
                m_oMainClockHandler.Controller.StartRunning();
            }
		}
        private void btnMainClockStop_Click(Object sender, EventArgs e) {
            if (m_oMainClockHandler.Controller != null) {
                m_oMainClockHandler.Controller.StopRunning();
            }
		}
        /// <summary>
        /// Whole-scoreboard actions go straight to the model; the matching buttons are enabled by
        /// their watchers.
        /// </summary>
        private void btnAllClocksStart_Click(Object sender, EventArgs e) {
            m_oScoreboard.AllClocksStart();
		}
        private void btnAllClocksStop_Click(Object sender, EventArgs e) {
            m_oScoreboard.AllClocksStop();
		}
        private void btnAllPenaltiesStart_Click(Object sender, EventArgs e) {
            m_oScoreboard.AllPenaltiesStart();
		}
        private void btnAllPenaltiesStop_Click(Object sender, EventArgs e) {
            m_oScoreboard.AllPenaltiesStop();
		}
		private void btnMainClockToggleTimeOfDay_Click(Object sender, EventArgs e) {
            // The scoreboard performs the switch; this form's caption and source change come back
            // through the selector calling SetMainClockSource.
            m_oScoreboard.ToggleTimeOfDay();
		}
		/// <summary>
		/// The caption names what pressing will show: period time while time of day is up, time of
		/// day otherwise.
		/// </summary>
		private void UpdateMainClockToggleTimeOfDayButton() {
			if (m_oMainClockSourceSelector.CurrentSource == WaterPoloScoreboardPro.MainClockSourceEnum.TimeOfDay) {
				btnMainClockToggleTimeOfDay.Text = "Show Period Time";
			} else {
				btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
			}
		}
		private void frmControlScreen_KeyDown(Object sender, KeyEventArgs e) {
            // The debouncer sees every key first. UIHelper then runs any scoreboard action bound
            // to the raw key down with this form as context.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this)) {
                return;
            }
        }
        private void frmControlScreen_KeyUp(Object sender, KeyEventArgs e) {
            // Key releases reach the debouncer as well, then UIHelper's key-up actions.
            m_oKeyDebounce.KeyUp(e.KeyCode);
            if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this)) {
                return;
            }
        }
		private void m_oKeyDebounce_DebouncedKeyDown(Object sender, Keys TheKey) {
			// Actions bound to debounced key presses run through UIHelper with this form as
			// context.
			if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this)) {
				return;
			}
		}
		private void frmControlScreen_SizeChanged(Object sender, EventArgs e) {
			// Resizes the base form performs itself are handled once at their end by
			// frmControlScreen_CodeResizingChanged, not on every step.
			if (CodeResizing) {
				return;
			}
			StretchContents();
		}
        /// <summary>
        /// At the start of a code resize it records ClientSize; at the end it stretches only if the
        /// size differs. For example, 960 by 540 going to 1280 by 720 stretches, while ending at
        /// the same size does nothing.
        /// </summary>
        private void frmControlScreen_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing) {
            if (IsCodeResizing) {
                m_CodeResizingSize = ClientSize;
            } else if (m_CodeResizingSize != ClientSize) {
                StretchContents();
            }
        }
		private void StretchContents() {
			// This method is only needed if a control contains controls set to
			//  AnchorStyle by the Windows Forms Designer. Since these have fixed
			//  ratios, they need additional manipulation when the control 
			//  containing them are resized.
			if (m_oStretch != null) {
				// Cover hides the contents while controls move, then Uncover shows the finished
				// layout.
				m_oCover.Cover();
				m_oStretch.StretchProps(null);
				if (m_oAutoSizeTeamNames != null) {
					m_oAutoSizeTeamNames.RefreshFont();
				}
				if (m_oAutoSizeLabels != null) {
					m_oAutoSizeLabels.RefreshFont();
				}
				// The highlight is placed again, since the selected element may have moved or
				// resized.
				ctlHighlight.SelectedElement(null, false);
				m_oCover.Uncover();
			}
		}
        private void btnLeftScoreMinus1_Click(Object sender, EventArgs e) {
			// There is no bounds check here; any limit on the value is up to the controller bound
			// in the constructor.
			m_oLeftScoreHandler.Controller.ChangeValue(-1);
		}
		private void btnLeftScorePlus1_Click(Object sender, EventArgs e) {
			m_oLeftScoreHandler.Controller.ChangeValue(1);
		}
        private void btnLeftTolMinus1_Click(Object sender, EventArgs e) {
			m_oLeftTolHandler.Controller.ChangeValue(-1);
		}
		private void btnLeftTolPlus1_Click(Object sender, EventArgs e) {
			m_oLeftTolHandler.Controller.ChangeValue(1);
		}
        private void btnRightScoreMinus1_Click(Object sender, EventArgs e) {
			m_oRightScoreHandler.Controller.ChangeValue(-1);
		}
		private void btnRightScorePlus1_Click(Object sender, EventArgs e) {
			m_oRightScoreHandler.Controller.ChangeValue(1);
		}
        private void btnRightTolMinus1_Click(Object sender, EventArgs e) {
			m_oRightTolHandler.Controller.ChangeValue(-1);
		}
		private void btnRightTolPlus1_Click(Object sender, EventArgs e) {
			m_oRightTolHandler.Controller.ChangeValue(1);
		}
		private void btnMainClockReset_Click(Object sender, EventArgs e) {
            // UIHelper asks for confirmation before the scoreboard's period time is reset.
            UIHelper.PeriodTimeResetWithConfirmation(m_oScoreboard);
		}
		private void btnNewGame_Click(Object sender, EventArgs e) {
            UIHelper.NewGameWithConfirmation(new FormWrapper(this), m_oScoreboard);
		}
		private void btnTimeout1_Click(Object sender, EventArgs e) {
			// One button both starts and cancels timeout 1. Its caption is updated through the
			// timeout type watcher, not here.
			m_oScoreboard.Timeout1Toggle();
        }

		private void btnTimeout2_Click(Object sender, EventArgs e) {
			m_oScoreboard.Timeout2Toggle();
		}
		private void m_oCanStartMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			// Reads the value from the watcher's source and colors and enables the button through
			// UpdateStartButton.
			UpdateStartButton(btnMainClockStart, m_oCanStartMainClockWatcher.Source.Data);
        }
        private void m_oCanStopMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			UpdateStopButton(btnMainClockStop, m_oCanStopMainClockWatcher.Source.Data);
        }
        private void m_oCanResetMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			// Reset has no color change, only an enabled state.
			btnMainClockReset.Enabled = NewData;
		}
		private void m_oCanStartAllPenaltiesWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			UpdateStartButton(btnAllPenaltiesStart, m_oCanStartAllPenaltiesWatcher.Source.Data);
        }
        private void m_oCanStopAllPenaltiesWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			UpdateStopButton(btnAllPenaltiesStop, m_oCanStopAllPenaltiesWatcher.Source.Data);
        }
        private void m_oCanStartAllClocksWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			UpdateStartButton(btnAllClocksStart, m_oCanStartAllClocksWatcher.Source.Data);
        }
        private void m_oCanStopAllClocksWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			UpdateStopButton(btnAllClocksStop, m_oCanStopAllClocksWatcher.Source.Data);
        }
		private void m_oCanToggleTimeOfDayWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			btnMainClockToggleTimeOfDay.Enabled = NewData;
		}
		private void btnPeriodMinus1_Click(Object sender, EventArgs e) {
			m_oPeriodHandler.Controller.ChangeValue(-1);
		}
		private void btnPeriodPlus1_Click(Object sender, EventArgs e) {
			m_oPeriodHandler.Controller.ChangeValue(1);
		}
		private void btnShotClockReset1_Click(Object sender, EventArgs e) {
            m_oScoreboard.ShotClockTimeReset1();
		}
		private void btnShotClockReset2_Click(Object sender, EventArgs e) {
			m_oScoreboard.ShotClockTimeReset2();
		}
		private void btnShotClockStart_Click(Object sender, EventArgs e) {
            // The shot clock is driven through the scoreboard's controller directly rather than
            // through m_oShotClockTimeHandler.
            m_oScoreboard.ShotClockTimeController.StartRunning();
		}
		private void btnShotClockStop_Click(Object sender, EventArgs e) {
            m_oScoreboard.ShotClockTimeController.StopRunning();
		}
		private void m_oCanStartShotClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			// Unlike the main clock handlers, the shot clock ones use the NewData argument.
			UpdateStartButton(btnShotClockStart, NewData);
        }
        private void m_oCanStopShotClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			UpdateStopButton(btnShotClockStop, NewData);
        }
        private void m_oCanResetShotClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			// Both reset buttons share the one CanResetShotClock flag.
			btnShotClockReset1.Enabled = NewData;
			btnShotClockReset2.Enabled = NewData;
		}
		private void m_oShotClockTime_RunningChanged(IClockSource sender, bool NewRunning) {
			UpdateShotClockRunningDisplay();
		}
		private void UpdateShotClockRunningDisplay() {
            // Reads the running state from the scoreboard's shot clock and never blanks the label.
            UpdateRunningDisplay(this.lblShotClockRunningState, m_oScoreboard.ShotClockTime.Running, false);
        }
		/// <summary>
		/// Only mouse presses reach these handlers; activating the button with the keyboard raises
		/// Click, which is not wired for the buzzer or horn.
		/// </summary>
		private void btnSoundBuzzer_MouseDown(Object sender, MouseEventArgs e) {
            m_oScoreboard.SoundBuzzerStart();
        }
        private void btnSoundBuzzer_MouseUp(Object sender, MouseEventArgs e) {
            m_oScoreboard.SoundBuzzerStop();
        }
        private void btnSoundHorn_MouseDown(Object sender, MouseEventArgs e) {
            m_oScoreboard.SoundHornStart();
        }
        private void btnSoundHorn_MouseUp(Object sender, MouseEventArgs e) {
            m_oScoreboard.SoundHornStop();
        }
        private void btnShowScoreboard_Click(Object sender, EventArgs e) {
            m_oScoreboard.ShowScoreboard();
        }
		private void m_oCanShowScoreboardWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData) {
			btnShowScoreboard.Enabled = NewData;
		}
		private void btnCorrection_Click(Object sender, EventArgs e) {
            UIHelper.ShowCorrectionScreen(new FormWrapper(this), m_oScoreboard);
        }
		/// <summary>
		/// Enabled start buttons are lime like the designer's +1 buttons; disabled ones go
		/// transparent.
		/// </summary>
		private void UpdateStartButton(Button TheButton, bool CanUse) {
			if (CanUse) {
				TheButton.Enabled = true;
				TheButton.BackColor = Color.Lime;
			} else {
				TheButton.Enabled = false;
				TheButton.BackColor = Color.Transparent;
			}
		}
        /// <summary>
        /// Enabled stop buttons use the same red as the designer's -1 buttons.
        /// </summary>
        private void UpdateStopButton(Button TheButton, bool CanUse) {
			if (CanUse) {
				TheButton.Enabled = true;
				TheButton.BackColor = Color.FromArgb(255, 75, 75);
			} else {
				TheButton.Enabled = false;
				TheButton.BackColor = Color.Transparent;
			}
		}
        private void m_oTimeoutTypeWatcher_DataChanged(SourceGenericWatcher<WaterPoloScoreboardPro.TimeoutTypeEnum> sender, WaterPoloScoreboardPro.TimeoutTypeEnum NewData) {
            // Both timeout captions are rebuilt together, since a change can switch one button to
            // "Cancel Timeout" and the other back.
            UpdateTimeoutButtons();
        }
        private void UpdatePenaltyIndicator(Microsoft.VisualBasic.PowerPacks.OvalShape TheIndicator, bool IsEnabled) {
            if (IsEnabled) {
                TheIndicator.FillColor = Color.FromArgb(255, 128, 0);
            } else {
                TheIndicator.FillColor = Color.Transparent;
            }
        }
		private void HighlightElement_Enter(Object sender, EventArgs e) {
			// The sender is cast to Control, so both the form's LEDs and the exclusion lists must
			// raise these events with a control as sender.
			ctlHighlight.SelectedElement((Control)sender, false);
		}
		private void HighlightElement_Leave(Object sender, EventArgs e) {
			// Tells the highlight this element lost focus; the highlight decides what to show
			// next.
			ctlHighlight.ElementNotSelected((Control)sender);
		}
        private void frmControlScreen_Activated(Object sender, EventArgs e) {
            IsFormActive = true;
        }
        private void frmControlScreen_Deactivate(Object sender, EventArgs e) {
            // Clearing pending key-up requirements keeps a key released while another window had
            // focus from being treated as still held.
            IsFormActive = false;
            m_oKeyDebounce.ClearKeyUpRequirements();
        }
		/// <summary>
		/// The setter returns early on an unchanged value, so repeated Activated or Deactivate
		/// events do not reposition the highlight.
		/// </summary>
		private bool IsFormActive {
			get { return m_IsFormActive; }
			set {
				if (value == m_IsFormActive) {
					return;
				}
				m_IsFormActive = value;
				UpdateHighlightVisible();
			}
		}
		private void frmControlScreen_Shown(Object sender, EventArgs e) {
			// Registers the form to carry unlicensed notices while it is open; the FormClosed
			// handler removes it.
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
		}
		private void frmControlScreen_FormClosed(Object sender, FormClosedEventArgs e) {
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
		}
		private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData) {
			// Copies the watched CreatedBy text straight into the label.
			lblCreatedBy.Text = NewData;
		}
        private void vpcVideoPlayerControl_ConfigureClicked(VideoPlayerControl sender, EventArgs e) {
            // Opens the options dialog directly on its Videos tab.
            m_oScoreboard.ShowOptions(new FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
        }
		private void ctlLeftPenaltyList_UserRemovingPenalty(Object sender, PenaltyListControl.UserRemovingPenaltyEventArgs e) {
			// If UIHelper's confirmation returns false, setting Cancel stops the exclusion list
			// from removing the exclusion.
			if (!UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard)) {
				e.Cancel = true;
			}
		}
		private void ctlRightPenaltyList_UserRemovingPenalty(Object sender, PenaltyListControl.UserRemovingPenaltyEventArgs e) {
			if (!UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard)) {
				e.Cancel = true;
			}
		}
		private void btnTeam1ClearExclusions_Click(Object sender, EventArgs e) {
            // Team-wide exclusion clear goes through UIHelper's confirmation helper.
            UIHelper.Team1ClearExlusionWithConfirmation(m_oScoreboard);
        }
        private void btnTeam2ClearExclusions_Click(Object sender, EventArgs e) {
            UIHelper.Team2ClearExlusionWithConfirmation(m_oScoreboard);
        }
		/// <summary>
		/// Applies a chosen main clock option. The handler's Source and Controller are set first,
		/// then the label text. Both the running clock and the constant state are assigned before
		/// UpdateMainClockRunningDisplay runs, because it reads both; the toggle caption is then
		/// refreshed from the selector's current source.
		/// </summary>
		private void SetMainClockSource(MainClockSourceOption SourceOption) {
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
			lblMainClockSource.Text = SourceOption.DisplayText;
			m_oMainClockRunningStateClock = SourceOption.Clock;
			m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;
			UpdateMainClockRunningDisplay();
			UpdateMainClockToggleTimeOfDayButton();
		}
	}
}
