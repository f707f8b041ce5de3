using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using MD.Common;
using MD.LED;
using MD.TimeComponents;
using MD.NumberComponents;
using MD.OptionsModular;
using MD.OptionsModularUI;
using MD.PenaltyComponents;
using MD.ScoreboardComponentsGeneric;
using MD.StringComponents;
using MD.Stretch;

namespace Water_Polo_Scoreboard_Pro
{
	[DesignerGenerated()]
	partial class DisplayScreenMinimal : ScoreboardScreenControlBase
	{

		// Control overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.lblShotClock = new System.Windows.Forms.Label();
			this.ledtShotClock = new MD.LED.LEDTime();
			this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
			this.lblRightTOL = new System.Windows.Forms.Label();
			this.lednLeftTOL = new MD.LED.LEDNumber();
			this.lednRightTOL = new MD.LED.LEDNumber();
			this.ledtMainClock = new MD.LED.LEDTime();
			this.lednPeriod = new MD.LED.LEDNumber();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lednRightScore = new MD.LED.LEDNumber();
			this.lblPeriod = new System.Windows.Forms.Label();
			this.lednLeftScore = new MD.LED.LEDNumber();
			this.lblLeftTOL = new System.Windows.Forms.Label();
			this.lblTeamNameLeft = new System.Windows.Forms.Label();
			this.lblTeamNameRight = new System.Windows.Forms.Label();
			this.ctlHighlight = new MD.Common.Highlight();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// shpMainClockBorder
			// 
			this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
			this.shpMainClockBorder.BorderWidth = 6;
			this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Location = new System.Drawing.Point(311, 395);
			this.shpMainClockBorder.Name = "shpMainClockBorder";
			this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpMainClockBorder.Size = new System.Drawing.Size(339, 138);
			// 
			// lblShotClock
			// 
			this.lblShotClock.Font = new System.Drawing.Font("Arial", 21.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblShotClock.ForeColor = Color.Black;
			this.lblShotClock.Location = new System.Drawing.Point(333, 4);
			this.lblShotClock.Name = "lblShotClock";
			this.lblShotClock.Size = new System.Drawing.Size(295, 72);
			this.lblShotClock.TabIndex = 814;
			this.lblShotClock.Text = "SHOT CLOCK";
			this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblShotClock.UseMnemonic = false;
			// 
			// ledtShotClock
			// 
			this.ledtShotClock.BackColor = Color.Black;
			this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ledtShotClock.FontSize = 82;
			this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
			this.ledtShotClock.Location = new System.Drawing.Point(412, 81);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 10;
			this.ledtShotClock.PaddingSeparator = 8;
			this.ledtShotClock.PaddingVertical = 9;
			this.ledtShotClock.Parts = new long[] {
        9, 
        9};
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(137, 100);
			this.ledtShotClock.Spacing = 14;
			this.ledtShotClock.TabIndex = 0;
			this.ledtShotClock.Text = "3 5";
			this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			// 
			// picScoreboardLogo
			// 
			this.picScoreboardLogo.Location = new System.Drawing.Point(333, 4);
			this.picScoreboardLogo.Name = "picScoreboardLogo";
			this.picScoreboardLogo.Size = new System.Drawing.Size(295, 178);
			this.picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
			this.picScoreboardLogo.TabIndex = 815;
			this.picScoreboardLogo.TabStop = false;
			// 
			// lblRightTOL
			// 
			this.lblRightTOL.Font = new System.Drawing.Font("Arial", 30.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblRightTOL.ForeColor = Color.Black;
			this.lblRightTOL.Location = new System.Drawing.Point(643, 305);
			this.lblRightTOL.Name = "lblRightTOL";
			this.lblRightTOL.Size = new System.Drawing.Size(313, 74);
			this.lblRightTOL.TabIndex = 811;
			this.lblRightTOL.Text = "T.O.L.";
			this.lblRightTOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRightTOL.UseMnemonic = false;
			// 
			// lednLeftTOL
			// 
			this.lednLeftTOL.BackColor = Color.Black;
			this.lednLeftTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftTOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftTOL.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftTOL.FontSize = 120;
			this.lednLeftTOL.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftTOL.Location = new System.Drawing.Point(114, 387);
			this.lednLeftTOL.MaxValue = ((long)(9));
			this.lednLeftTOL.Name = "lednLeftTOL";
			this.lednLeftTOL.PaddingHoriz = 14;
			this.lednLeftTOL.PaddingVertical = 13;
			this.lednLeftTOL.Size = new System.Drawing.Size(95, 146);
			this.lednLeftTOL.Spacing = 20;
			this.lednLeftTOL.TabIndex = 4;
			this.lednLeftTOL.Text = "8";
			// 
			// lednRightTOL
			// 
			this.lednRightTOL.BackColor = Color.Black;
			this.lednRightTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightTOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightTOL.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednRightTOL.FontSize = 120;
			this.lednRightTOL.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightTOL.Location = new System.Drawing.Point(752, 387);
			this.lednRightTOL.MaxValue = ((long)(9));
			this.lednRightTOL.Name = "lednRightTOL";
			this.lednRightTOL.PaddingHoriz = 14;
			this.lednRightTOL.PaddingVertical = 13;
			this.lednRightTOL.Size = new System.Drawing.Size(95, 146);
			this.lednRightTOL.Spacing = 20;
			this.lednRightTOL.TabIndex = 6;
			this.lednRightTOL.Text = "8";
			// 
			// ledtMainClock
			// 
			this.ledtMainClock.BackColor = Color.Black;
			this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ledtMainClock.FontSize = 100;
			this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
			this.ledtMainClock.Location = new System.Drawing.Point(319, 403);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 12;
			this.ledtMainClock.PaddingSeparator = 16;
			this.ledtMainClock.PaddingVertical = 11;
			this.ledtMainClock.Parts = new long[] {
        99, 
        99};
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(323, 122);
			this.ledtMainClock.Spacing = 16;
			this.ledtMainClock.TabIndex = 5;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// lednPeriod
			// 
			this.lednPeriod.BackColor = Color.Black;
			this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednPeriod.FontSize = 82;
			this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.lednPeriod.Location = new System.Drawing.Point(447, 254);
			this.lednPeriod.MaxValue = ((long)(9));
			this.lednPeriod.Name = "lednPeriod";
			this.lednPeriod.PaddingHoriz = 10;
			this.lednPeriod.PaddingVertical = 9;
			this.lednPeriod.Size = new System.Drawing.Size(66, 100);
			this.lednPeriod.Spacing = 15;
			this.lednPeriod.TabIndex = 3;
			this.lednPeriod.Text = "9";
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10.0f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(332, 362);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(296, 25);
			this.lblCreatedBy.TabIndex = 2;
			this.lblCreatedBy.Text = "www.vendor.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// lednRightScore
			// 
			this.lednRightScore.BackColor = Color.Black;
			this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednRightScore.FontSize = 140;
			this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednRightScore.Location = new System.Drawing.Point(670, 96);
			this.lednRightScore.MaxValue = ((long)(199));
			this.lednRightScore.Name = "lednRightScore";
			this.lednRightScore.PaddingHoriz = 18;
			this.lednRightScore.PaddingVertical = 17;
			this.lednRightScore.Size = new System.Drawing.Size(258, 174);
			this.lednRightScore.Spacing = 25;
			this.lednRightScore.TabIndex = 2;
			this.lednRightScore.Text = "199";
			// 
			// lblPeriod
			// 
			this.lblPeriod.BackColor = Color.Transparent;
			this.lblPeriod.Font = new System.Drawing.Font("Arial", 21.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblPeriod.ForeColor = Color.Black;
			this.lblPeriod.Location = new System.Drawing.Point(332, 192);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(296, 57);
			this.lblPeriod.TabIndex = 6;
			this.lblPeriod.Text = "PERIOD";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPeriod.UseMnemonic = false;
			// 
			// lednLeftScore
			// 
			this.lednLeftScore.BackColor = Color.Black;
			this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lednLeftScore.FontSize = 140;
			this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednLeftScore.Location = new System.Drawing.Point(32, 96);
			this.lednLeftScore.MaxValue = ((long)(199));
			this.lednLeftScore.Name = "lednLeftScore";
			this.lednLeftScore.PaddingHoriz = 18;
			this.lednLeftScore.PaddingVertical = 17;
			this.lednLeftScore.Size = new System.Drawing.Size(258, 174);
			this.lednLeftScore.Spacing = 25;
			this.lednLeftScore.TabIndex = 1;
			this.lednLeftScore.Text = "199";
			// 
			// lblLeftTOL
			// 
			this.lblLeftTOL.Font = new System.Drawing.Font("Arial", 30.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			this.lblLeftTOL.ForeColor = Color.Black;
			this.lblLeftTOL.Location = new System.Drawing.Point(5, 305);
			this.lblLeftTOL.Name = "lblLeftTOL";
			this.lblLeftTOL.Size = new System.Drawing.Size(313, 74);
			this.lblLeftTOL.TabIndex = 805;
			this.lblLeftTOL.Text = "T.O.L.";
			this.lblLeftTOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLeftTOL.UseMnemonic = false;
			// 
			// lblTeamNameLeft
			// 
			this.lblTeamNameLeft.BackColor = Color.Transparent;
			this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lblTeamNameLeft.ForeColor = Color.Black;
			this.lblTeamNameLeft.Location = new System.Drawing.Point(5, 4);
			this.lblTeamNameLeft.Name = "lblTeamNameLeft";
			this.lblTeamNameLeft.Size = new System.Drawing.Size(313, 85);
			this.lblTeamNameLeft.TabIndex = 3;
			this.lblTeamNameLeft.Text = "Team 1gy";
			this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameLeft.UseMnemonic = false;
			// 
			// lblTeamNameRight
			// 
			this.lblTeamNameRight.BackColor = Color.Transparent;
			this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
			this.lblTeamNameRight.ForeColor = Color.Black;
			this.lblTeamNameRight.Location = new System.Drawing.Point(643, 4);
			this.lblTeamNameRight.Name = "lblTeamNameRight";
			this.lblTeamNameRight.Size = new System.Drawing.Size(313, 85);
			this.lblTeamNameRight.TabIndex = 10;
			this.lblTeamNameRight.Text = "Team 2 N";
			this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameRight.UseMnemonic = false;
			// 
			// ctlHighlight
			// 
			this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ctlHighlight.HideHighlight = false;
			this.ctlHighlight.Location = new System.Drawing.Point(562, 312);
			this.ctlHighlight.Name = "ctlHighlight";
			this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
			this.ctlHighlight.TabIndex = 9;
			this.ctlHighlight.TabStop = false;
			this.ctlHighlight.Thickness = 3L;
			this.ctlHighlight.ThicknessProportion = 1.0f;
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.shpMainClockBorder});
			this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
			this.ShapeContainer1.TabIndex = 26;
			this.ShapeContainer1.TabStop = false;
			// 
			//DisplayScreenMinimal
			// 
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblShotClock);
			this.Controls.Add(this.ledtShotClock);
			this.Controls.Add(this.picScoreboardLogo);
			this.Controls.Add(this.lblRightTOL);
			this.Controls.Add(this.lednLeftTOL);
			this.Controls.Add(this.lednRightTOL);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.lednPeriod);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednRightScore);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.lednLeftScore);
			this.Controls.Add(this.lblLeftTOL);
			this.Controls.Add(this.lblTeamNameLeft);
			this.Controls.Add(this.lblTeamNameRight);
			this.Controls.Add(this.ctlHighlight);
			this.Controls.Add(this.ShapeContainer1);
			this.DoubleBuffered = true;
			this.Name = "DisplayScreenMinimal";
			this.Size = new System.Drawing.Size(960, 540);
			((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
			this.ResumeLayout(false);
		}

		#region Interface - Controls
		internal virtual Label lblLeftTOL
		{
			get
			{
				return _lblLeftTOL;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftTOL = value;
			}
		}
		internal virtual LEDTime ledtMainClock
		{
			get
			{
				return _ledtMainClock;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave -= HighlightElement_Leave;
					_ledtMainClock.Enter -= HighlightElement_Enter;
				}

				_ledtMainClock = value;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave += HighlightElement_Leave;
					_ledtMainClock.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual LEDNumber lednLeftScore
		{
			get
			{
				return _lednLeftScore;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave -= HighlightElement_Leave;
					_lednLeftScore.Enter -= HighlightElement_Enter;
				}

				_lednLeftScore = value;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave += HighlightElement_Leave;
					_lednLeftScore.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual Label lblPeriod
		{
			get
			{
				return _lblPeriod;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriod = value;
			}
		}
		internal virtual LEDNumber lednRightScore
		{
			get
			{
				return _lednRightScore;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave -= HighlightElement_Leave;
					_lednRightScore.Enter -= HighlightElement_Enter;
				}

				_lednRightScore = value;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave += HighlightElement_Leave;
					_lednRightScore.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
			}
		}
		internal virtual LEDNumber lednPeriod
		{
			get
			{
				return _lednPeriod;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave -= HighlightElement_Leave;
					_lednPeriod.Enter -= HighlightElement_Enter;
				}

				_lednPeriod = value;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave += HighlightElement_Leave;
					_lednPeriod.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual Highlight ctlHighlight
		{
			get
			{
				return _ctlHighlight;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlHighlight = value;
			}
		}
		internal virtual Label lblTeamNameRight
		{
			get
			{
				return _lblTeamNameRight;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameRight = value;
			}
		}
		internal virtual Label lblTeamNameLeft
		{
			get
			{
				return _lblTeamNameLeft;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameLeft = value;
			}
		}
		internal virtual RectangleShape shpMainClockBorder
		{
			get
			{
				return _shpMainClockBorder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_shpMainClockBorder = value;
			}
		}
		internal virtual ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}
		internal virtual LEDNumber lednRightTOL
		{
			get
			{
				return _lednRightTOL;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lednRightTOL != null)
				{
					_lednRightTOL.Leave -= HighlightElement_Leave;
					_lednRightTOL.Enter -= HighlightElement_Enter;
				}

				_lednRightTOL = value;
				if (_lednRightTOL != null)
				{
					_lednRightTOL.Leave += HighlightElement_Leave;
					_lednRightTOL.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual LEDNumber lednLeftTOL
		{
			get
			{
				return _lednLeftTOL;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lednLeftTOL != null)
				{
					_lednLeftTOL.Leave -= HighlightElement_Leave;
					_lednLeftTOL.Enter -= HighlightElement_Enter;
				}

				_lednLeftTOL = value;
				if (_lednLeftTOL != null)
				{
					_lednLeftTOL.Leave += HighlightElement_Leave;
					_lednLeftTOL.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual Label lblRightTOL
		{
			get
			{
				return _lblRightTOL;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightTOL = value;
			}
		}
		internal virtual Label lblShotClock
		{
			get
			{
				return _lblShotClock;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClock = value;
			}
		}
		internal virtual LEDTime ledtShotClock
		{
			get
			{
				return _ledtShotClock;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave -= HighlightElement_Leave;
					_ledtShotClock.Enter -= HighlightElement_Enter;
				}

				_ledtShotClock = value;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave += HighlightElement_Leave;
					_ledtShotClock.Enter += HighlightElement_Enter;
				}
			}
		}
		internal virtual PictureBox picScoreboardLogo
		{
			get
			{
				return _picScoreboardLogo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboardLogo = value;
			}
		}

		private TimeHandler m_oMainClockHandler
		{
			get
			{
				return _m_oMainClockHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oMainClockHandler = value;
			}
		}
		private TimeHandler m_oShotClockTimeHandler
		{
			get
			{
				return _m_oShotClockTimeHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oShotClockTimeHandler = value;
			}
		}
		private NumberHandler m_oLeftScoreHandler
		{
			get
			{
				return _m_oLeftScoreHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oLeftScoreHandler = value;
			}
		}
		private NumberHandler m_oLeftTOLHandler
		{
			get
			{
				return _m_oLeftTOLHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oLeftTOLHandler = value;
			}
		}
		private NumberHandler m_oRightScoreHandler
		{
			get
			{
				return _m_oRightScoreHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRightScoreHandler = value;
			}
		}
		private NumberHandler m_oRightTOLHandler
		{
			get
			{
				return _m_oRightTOLHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRightTOLHandler = value;
			}
		}
		private NumberHandler m_oPeriodHandler
		{
			get
			{
				return _m_oPeriodHandler;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oPeriodHandler = value;
			}
		}
		private SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get
			{
				return _m_oCreatedByWatcher;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				SourceGenericWatcher<string>.DataChangedEventHandler handler = m_oCreatedByWatcher_DataChanged;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged -= handler;
				}

				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged += handler;
				}
			}
		}
		#endregion

		#region Interface - Variables
		private IContainer components;
		private Label _lblLeftTOL;
		private LEDTime _ledtMainClock;
		private LEDNumber _lednLeftScore;
		private Label _lblPeriod;
		private LEDNumber _lednRightScore;
		private Label _lblCreatedBy;
		private LEDNumber _lednPeriod;
		private Highlight _ctlHighlight;
		private Label _lblTeamNameRight;
		private Label _lblTeamNameLeft;
		private RectangleShape _shpMainClockBorder;
		private ShapeContainer _ShapeContainer1;
		private LEDNumber _lednRightTOL;
		private LEDNumber _lednLeftTOL;
		private Label _lblRightTOL;
		private Label _lblShotClock;
		private LEDTime _ledtShotClock;
		private PictureBox _picScoreboardLogo;
		#endregion
	}
}
