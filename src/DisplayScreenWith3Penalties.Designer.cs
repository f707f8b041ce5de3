using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
    [DesignerGenerated()]
    internal class DisplayScreenWith3Penalties : ScoreboardScreenControlBase
    {

        //Control overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private MD.LED.LEDTime _ledtRightPenaltyTime3;
        private MD.LED.LEDNumber _lednRightPlayerNumber3;
        private MD.LED.LEDTime _ledtLeftPenaltyTime3;
        private MD.LED.LEDNumber _lednLeftPlayerNumber3;
        private MD.LED.LEDTime _ledtRightPenaltyTime2;
        private MD.LED.LEDNumber _lednRightPlayerNumber2;
        private MD.LED.LEDTime _ledtRightPenaltyTime1;
        private MD.LED.LEDNumber _lednRightPlayerNumber1;
        private MD.LED.LEDTime _ledtLeftPenaltyTime2;
        private MD.LED.LEDNumber _lednLeftPlayerNumber2;
        private MD.LED.LEDTime _ledtLeftPenaltyTime1;
        private MD.LED.LEDNumber _lednLeftPlayerNumber1;
        private MD.LED.LEDTime _ledtShotClock;
        private MD.Common.ContentDisplay _cdTopDisplayContent;
        private MD.LED.LEDTime _ledtMainClock;
        private MD.LED.LEDNumber _lednLeftScore;
        private MD.LED.LEDNumber _lednRightScore;
        private MD.LED.LEDNumber _lednPeriod;
        private MD.LED.LEDNumber _lednLeftTOL;
        private MD.LED.LEDNumber _lednRightTOL;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblRightPenaltyTime = new Label();
            ledtRightPenaltyTime3 = new MD.LED.LEDTime();
            lednRightPlayerNumber3 = new MD.LED.LEDNumber();
            ledtLeftPenaltyTime3 = new MD.LED.LEDTime();
            lednLeftPlayerNumber3 = new MD.LED.LEDNumber();
            lblRightPlayerNumber = new Label();
            picPictureTopRightPicture = new PictureBox();
            picPictureTopLeftPicture = new PictureBox();
            lblLeftPenaltyTime = new Label();
            lblLeftPlayerNumber = new Label();
            ledtRightPenaltyTime2 = new MD.LED.LEDTime();
            lednRightPlayerNumber2 = new MD.LED.LEDNumber();
            ledtRightPenaltyTime1 = new MD.LED.LEDTime();
            lednRightPlayerNumber1 = new MD.LED.LEDNumber();
            ledtLeftPenaltyTime2 = new MD.LED.LEDTime();
            lednLeftPlayerNumber2 = new MD.LED.LEDNumber();
            ledtLeftPenaltyTime1 = new MD.LED.LEDTime();
            lednLeftPlayerNumber1 = new MD.LED.LEDNumber();
            ledtShotClock = new MD.LED.LEDTime();
            cdTopDisplayContent = new MD.Common.ContentDisplay();
            lblShotClock = new Label();
            ledtMainClock = new MD.LED.LEDTime();
            lednLeftScore = new MD.LED.LEDNumber();
            lblPeriod = new Label();
            lednRightScore = new MD.LED.LEDNumber();
            lblCreatedBy = new Label();
            lednPeriod = new MD.LED.LEDNumber();
            picScoreboardLogo = new PictureBox();
            ctlHighlight = new MD.Common.Highlight();
            picTeamLogoRight = new PictureBox();
            picTeamLogoLeft = new PictureBox();
            lblTeamNameRight = new Label();
            lblTeamNameLeft = new Label();
            tlpTop = new TableLayoutPanel();
            shpMainClockBorder = new RectangleShape();
            ShapeContainer1 = new ShapeContainer();
            lednLeftTOL = new MD.LED.LEDNumber();
            lednRightTOL = new MD.LED.LEDNumber();
            lblLeftTOL = new Label();
            lblRightTOL = new Label();
            ((ISupportInitialize)picPictureTopRightPicture).BeginInit();
            ((ISupportInitialize)picPictureTopLeftPicture).BeginInit();
            ((ISupportInitialize)picScoreboardLogo).BeginInit();
            ((ISupportInitialize)picTeamLogoRight).BeginInit();
            ((ISupportInitialize)picTeamLogoLeft).BeginInit();
            tlpTop.SuspendLayout();
            SuspendLayout();
            // 
            // lblRightPenaltyTime
            // 
            lblRightPenaltyTime.Font = new Font("Arial", 19.0f, FontStyle.Bold | FontStyle.Underline);
            lblRightPenaltyTime.ForeColor = Color.Black;
            lblRightPenaltyTime.Location = new Point(801, 319);
            lblRightPenaltyTime.Name = "lblRightPenaltyTime";
            lblRightPenaltyTime.Size = new Size(120, 46);
            lblRightPenaltyTime.TabIndex = 808;
            lblRightPenaltyTime.Text = "TIME";
            lblRightPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
            lblRightPenaltyTime.UseMnemonic = false;
            // 
            // ledtRightPenaltyTime3
            // 
            ledtRightPenaltyTime3.BackColor = Color.Black;
            ledtRightPenaltyTime3.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime3.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtRightPenaltyTime3.FontSize = (byte)40;
            ledtRightPenaltyTime3.ForeColor = Color.Red;
            ledtRightPenaltyTime3.Location = new Point(828, 483);
            ledtRightPenaltyTime3.Name = "ledtRightPenaltyTime3";
            ledtRightPenaltyTime3.PaddingHoriz = (byte)7;
            ledtRightPenaltyTime3.PaddingSeparator = (byte)8;
            ledtRightPenaltyTime3.PaddingVertical = (byte)6;
            ledtRightPenaltyTime3.Parts = new long[] { 99L };
            ledtRightPenaltyTime3.SeparatorColor = Color.White;
            ledtRightPenaltyTime3.ShowSeparators = true;
            ledtRightPenaltyTime3.Size = new Size(66, 52);
            ledtRightPenaltyTime3.Spacing = 8;
            ledtRightPenaltyTime3.TabIndex = 17;
            ledtRightPenaltyTime3.Text = "1:23.45";
            ledtRightPenaltyTime3.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber3
            // 
            lednRightPlayerNumber3.BackColor = Color.Black;
            lednRightPlayerNumber3.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightPlayerNumber3.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber3.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednRightPlayerNumber3.FontSize = (byte)40;
            lednRightPlayerNumber3.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber3.Location = new Point(704, 483);
            lednRightPlayerNumber3.MaxValue = 99L;
            lednRightPlayerNumber3.Name = "lednRightPlayerNumber3";
            lednRightPlayerNumber3.PaddingHoriz = (byte)7;
            lednRightPlayerNumber3.PaddingVertical = (byte)6;
            lednRightPlayerNumber3.Size = new Size(66, 52);
            lednRightPlayerNumber3.Spacing = 8;
            lednRightPlayerNumber3.TabIndex = 16;
            lednRightPlayerNumber3.Text = "88";
            // 
            // ledtLeftPenaltyTime3
            // 
            ledtLeftPenaltyTime3.BackColor = Color.Black;
            ledtLeftPenaltyTime3.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime3.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtLeftPenaltyTime3.FontSize = (byte)40;
            ledtLeftPenaltyTime3.ForeColor = Color.Red;
            ledtLeftPenaltyTime3.Location = new Point(194, 483);
            ledtLeftPenaltyTime3.Name = "ledtLeftPenaltyTime3";
            ledtLeftPenaltyTime3.PaddingHoriz = (byte)7;
            ledtLeftPenaltyTime3.PaddingSeparator = (byte)8;
            ledtLeftPenaltyTime3.PaddingVertical = (byte)6;
            ledtLeftPenaltyTime3.Parts = new long[] { 99L };
            ledtLeftPenaltyTime3.SeparatorColor = Color.White;
            ledtLeftPenaltyTime3.ShowSeparators = true;
            ledtLeftPenaltyTime3.Size = new Size(66, 52);
            ledtLeftPenaltyTime3.Spacing = 8;
            ledtLeftPenaltyTime3.TabIndex = 11;
            ledtLeftPenaltyTime3.Text = "1:23.45";
            ledtLeftPenaltyTime3.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber3
            // 
            lednLeftPlayerNumber3.BackColor = Color.Black;
            lednLeftPlayerNumber3.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftPlayerNumber3.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber3.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednLeftPlayerNumber3.FontSize = (byte)40;
            lednLeftPlayerNumber3.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber3.Location = new Point(70, 483);
            lednLeftPlayerNumber3.MaxValue = 99L;
            lednLeftPlayerNumber3.Name = "lednLeftPlayerNumber3";
            lednLeftPlayerNumber3.PaddingHoriz = (byte)7;
            lednLeftPlayerNumber3.PaddingVertical = (byte)6;
            lednLeftPlayerNumber3.Size = new Size(66, 52);
            lednLeftPlayerNumber3.Spacing = 8;
            lednLeftPlayerNumber3.TabIndex = 10;
            lednLeftPlayerNumber3.Text = "88";
            // 
            // lblRightPlayerNumber
            // 
            lblRightPlayerNumber.Font = new Font("Arial", 19.0f, FontStyle.Bold | FontStyle.Underline);
            lblRightPlayerNumber.ForeColor = Color.Black;
            lblRightPlayerNumber.Location = new Point(673, 319);
            lblRightPlayerNumber.Name = "lblRightPlayerNumber";
            lblRightPlayerNumber.Size = new Size(128, 46);
            lblRightPlayerNumber.TabIndex = 807;
            lblRightPlayerNumber.Text = "PLAYER";
            lblRightPlayerNumber.TextAlign = ContentAlignment.MiddleCenter;
            lblRightPlayerNumber.UseMnemonic = false;
            // 
            // picPictureTopRightPicture
            // 
            picPictureTopRightPicture.BackColor = Color.Transparent;
            picPictureTopRightPicture.Location = new Point(796, 0);
            picPictureTopRightPicture.Margin = new Padding(6, 0, 0, 0);
            picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            picPictureTopRightPicture.Size = new Size(150, 60);
            picPictureTopRightPicture.SizeMode = PictureBoxSizeMode.Zoom;
            picPictureTopRightPicture.TabIndex = 760;
            picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            picPictureTopLeftPicture.BackColor = Color.Transparent;
            picPictureTopLeftPicture.Location = new Point(0, 0);
            picPictureTopLeftPicture.Margin = new Padding(0, 0, 6, 0);
            picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            picPictureTopLeftPicture.Size = new Size(150, 60);
            picPictureTopLeftPicture.SizeMode = PictureBoxSizeMode.Zoom;
            picPictureTopLeftPicture.TabIndex = 759;
            picPictureTopLeftPicture.TabStop = false;
            // 
            // lblLeftPenaltyTime
            // 
            lblLeftPenaltyTime.Font = new Font("Arial", 19.0f, FontStyle.Bold | FontStyle.Underline);
            lblLeftPenaltyTime.ForeColor = Color.Black;
            lblLeftPenaltyTime.Location = new Point(167, 319);
            lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
            lblLeftPenaltyTime.Size = new Size(120, 46);
            lblLeftPenaltyTime.TabIndex = 806;
            lblLeftPenaltyTime.Text = "TIME";
            lblLeftPenaltyTime.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftPenaltyTime.UseMnemonic = false;
            // 
            // lblLeftPlayerNumber
            // 
            lblLeftPlayerNumber.Font = new Font("Arial", 19.0f, FontStyle.Bold | FontStyle.Underline);
            lblLeftPlayerNumber.ForeColor = Color.Black;
            lblLeftPlayerNumber.Location = new Point(39, 319);
            lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
            lblLeftPlayerNumber.Size = new Size(128, 46);
            lblLeftPlayerNumber.TabIndex = 805;
            lblLeftPlayerNumber.Text = "PLAYER";
            lblLeftPlayerNumber.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftPlayerNumber.UseMnemonic = false;
            // 
            // ledtRightPenaltyTime2
            // 
            ledtRightPenaltyTime2.BackColor = Color.Black;
            ledtRightPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtRightPenaltyTime2.FontSize = (byte)40;
            ledtRightPenaltyTime2.ForeColor = Color.Red;
            ledtRightPenaltyTime2.Location = new Point(828, 427);
            ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
            ledtRightPenaltyTime2.PaddingHoriz = (byte)7;
            ledtRightPenaltyTime2.PaddingSeparator = (byte)8;
            ledtRightPenaltyTime2.PaddingVertical = (byte)6;
            ledtRightPenaltyTime2.Parts = new long[] { 99L };
            ledtRightPenaltyTime2.SeparatorColor = Color.White;
            ledtRightPenaltyTime2.ShowSeparators = true;
            ledtRightPenaltyTime2.Size = new Size(66, 52);
            ledtRightPenaltyTime2.Spacing = 8;
            ledtRightPenaltyTime2.TabIndex = 15;
            ledtRightPenaltyTime2.Text = "1:23.45";
            ledtRightPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber2
            // 
            lednRightPlayerNumber2.BackColor = Color.Black;
            lednRightPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightPlayerNumber2.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednRightPlayerNumber2.FontSize = (byte)40;
            lednRightPlayerNumber2.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber2.Location = new Point(704, 427);
            lednRightPlayerNumber2.MaxValue = 99L;
            lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
            lednRightPlayerNumber2.PaddingHoriz = (byte)7;
            lednRightPlayerNumber2.PaddingVertical = (byte)6;
            lednRightPlayerNumber2.Size = new Size(66, 52);
            lednRightPlayerNumber2.Spacing = 8;
            lednRightPlayerNumber2.TabIndex = 14;
            lednRightPlayerNumber2.Text = "88";
            // 
            // ledtRightPenaltyTime1
            // 
            ledtRightPenaltyTime1.BackColor = Color.Black;
            ledtRightPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtRightPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtRightPenaltyTime1.FontSize = (byte)40;
            ledtRightPenaltyTime1.ForeColor = Color.Red;
            ledtRightPenaltyTime1.Location = new Point(828, 371);
            ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
            ledtRightPenaltyTime1.PaddingHoriz = (byte)7;
            ledtRightPenaltyTime1.PaddingSeparator = (byte)8;
            ledtRightPenaltyTime1.PaddingVertical = (byte)6;
            ledtRightPenaltyTime1.Parts = new long[] { 99L };
            ledtRightPenaltyTime1.SeparatorColor = Color.White;
            ledtRightPenaltyTime1.ShowSeparators = true;
            ledtRightPenaltyTime1.Size = new Size(66, 52);
            ledtRightPenaltyTime1.Spacing = 8;
            ledtRightPenaltyTime1.TabIndex = 13;
            ledtRightPenaltyTime1.Text = "1:23.45";
            ledtRightPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednRightPlayerNumber1
            // 
            lednRightPlayerNumber1.BackColor = Color.Black;
            lednRightPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightPlayerNumber1.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightPlayerNumber1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednRightPlayerNumber1.FontSize = (byte)40;
            lednRightPlayerNumber1.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightPlayerNumber1.Location = new Point(704, 371);
            lednRightPlayerNumber1.MaxValue = 99L;
            lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
            lednRightPlayerNumber1.PaddingHoriz = (byte)7;
            lednRightPlayerNumber1.PaddingVertical = (byte)6;
            lednRightPlayerNumber1.Size = new Size(66, 52);
            lednRightPlayerNumber1.Spacing = 8;
            lednRightPlayerNumber1.TabIndex = 12;
            lednRightPlayerNumber1.Text = "88";
            // 
            // ledtLeftPenaltyTime2
            // 
            ledtLeftPenaltyTime2.BackColor = Color.Black;
            ledtLeftPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtLeftPenaltyTime2.FontSize = (byte)40;
            ledtLeftPenaltyTime2.ForeColor = Color.Red;
            ledtLeftPenaltyTime2.Location = new Point(194, 427);
            ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
            ledtLeftPenaltyTime2.PaddingHoriz = (byte)7;
            ledtLeftPenaltyTime2.PaddingSeparator = (byte)8;
            ledtLeftPenaltyTime2.PaddingVertical = (byte)6;
            ledtLeftPenaltyTime2.Parts = new long[] { 99L };
            ledtLeftPenaltyTime2.SeparatorColor = Color.White;
            ledtLeftPenaltyTime2.ShowSeparators = true;
            ledtLeftPenaltyTime2.Size = new Size(66, 52);
            ledtLeftPenaltyTime2.Spacing = 8;
            ledtLeftPenaltyTime2.TabIndex = 9;
            ledtLeftPenaltyTime2.Text = "1:23.45";
            ledtLeftPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber2
            // 
            lednLeftPlayerNumber2.BackColor = Color.Black;
            lednLeftPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftPlayerNumber2.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber2.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednLeftPlayerNumber2.FontSize = (byte)40;
            lednLeftPlayerNumber2.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber2.Location = new Point(70, 427);
            lednLeftPlayerNumber2.MaxValue = 99L;
            lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
            lednLeftPlayerNumber2.PaddingHoriz = (byte)7;
            lednLeftPlayerNumber2.PaddingVertical = (byte)6;
            lednLeftPlayerNumber2.Size = new Size(66, 52);
            lednLeftPlayerNumber2.Spacing = 8;
            lednLeftPlayerNumber2.TabIndex = 8;
            lednLeftPlayerNumber2.Text = "88";
            // 
            // ledtLeftPenaltyTime1
            // 
            ledtLeftPenaltyTime1.BackColor = Color.Black;
            ledtLeftPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtLeftPenaltyTime1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtLeftPenaltyTime1.FontSize = (byte)40;
            ledtLeftPenaltyTime1.ForeColor = Color.Red;
            ledtLeftPenaltyTime1.Location = new Point(194, 371);
            ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
            ledtLeftPenaltyTime1.PaddingHoriz = (byte)7;
            ledtLeftPenaltyTime1.PaddingSeparator = (byte)8;
            ledtLeftPenaltyTime1.PaddingVertical = (byte)6;
            ledtLeftPenaltyTime1.Parts = new long[] { 99L };
            ledtLeftPenaltyTime1.SeparatorColor = Color.White;
            ledtLeftPenaltyTime1.ShowSeparators = true;
            ledtLeftPenaltyTime1.Size = new Size(66, 52);
            ledtLeftPenaltyTime1.Spacing = 8;
            ledtLeftPenaltyTime1.TabIndex = 7;
            ledtLeftPenaltyTime1.Text = "1:23.45";
            ledtLeftPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftPlayerNumber1
            // 
            lednLeftPlayerNumber1.BackColor = Color.Black;
            lednLeftPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftPlayerNumber1.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftPlayerNumber1.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednLeftPlayerNumber1.FontSize = (byte)40;
            lednLeftPlayerNumber1.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftPlayerNumber1.Location = new Point(70, 371);
            lednLeftPlayerNumber1.MaxValue = 99L;
            lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
            lednLeftPlayerNumber1.PaddingHoriz = (byte)7;
            lednLeftPlayerNumber1.PaddingVertical = (byte)6;
            lednLeftPlayerNumber1.Size = new Size(66, 52);
            lednLeftPlayerNumber1.Spacing = 8;
            lednLeftPlayerNumber1.TabIndex = 6;
            lednLeftPlayerNumber1.Text = "88";
            // 
            // ledtShotClock
            // 
            ledtShotClock.BackColor = Color.Black;
            ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtShotClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtShotClock.FontSize = (byte)61;
            ledtShotClock.ForeColor = Color.Red;
            ledtShotClock.Location = new Point(429, 446);
            ledtShotClock.Name = "ledtShotClock";
            ledtShotClock.PaddingHoriz = (byte)8;
            ledtShotClock.PaddingSeparator = (byte)6;
            ledtShotClock.PaddingVertical = (byte)7;
            ledtShotClock.Parts = new long[] { 9L, 9L };
            ledtShotClock.SeparatorColor = Color.White;
            ledtShotClock.ShowSeparators = true;
            ledtShotClock.Size = new Size(103, 75);
            ledtShotClock.Spacing = 10;
            ledtShotClock.TabIndex = 18;
            ledtShotClock.Text = "3 5";
            ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            // 
            // cdTopDisplayContent
            // 
            cdTopDisplayContent.AllowMessageWordWrap = false;
            cdTopDisplayContent.BackColor = Color.Transparent;
            cdTopDisplayContent.Dock = DockStyle.Fill;
            cdTopDisplayContent.Location = new Point(156, 0);
            cdTopDisplayContent.Margin = new Padding(0);
            cdTopDisplayContent.MessageFont = new Font("Microsoft Sans Serif", 12.0f);
            cdTopDisplayContent.Name = "cdTopDisplayContent";
            cdTopDisplayContent.Options = null;
            cdTopDisplayContent.Size = new Size(634, 60);
            cdTopDisplayContent.TabIndex = 0;
            cdTopDisplayContent.TabStop = false;
            // 
            // lblShotClock
            // 
            lblShotClock.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblShotClock.ForeColor = Color.Black;
            lblShotClock.Location = new Point(338, 393);
            lblShotClock.Name = "lblShotClock";
            lblShotClock.Size = new Size(285, 47);
            lblShotClock.TabIndex = 16;
            lblShotClock.Text = "SHOT CLOCK";
            lblShotClock.TextAlign = ContentAlignment.MiddleCenter;
            lblShotClock.UseMnemonic = false;
            // 
            // ledtMainClock
            // 
            ledtMainClock.BackColor = Color.Black;
            ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            ledtMainClock.FontSize = (byte)85;
            ledtMainClock.ForeColor = Color.FromArgb(255, 128, 0);
            ledtMainClock.Location = new Point(346, 83);
            ledtMainClock.Name = "ledtMainClock";
            ledtMainClock.PaddingHoriz = (byte)9;
            ledtMainClock.PaddingSeparator = (byte)13;
            ledtMainClock.PaddingVertical = (byte)9;
            ledtMainClock.Parts = new long[] { 99L, 99L };
            ledtMainClock.SeparatorColor = Color.White;
            ledtMainClock.ShowSeparators = true;
            ledtMainClock.Size = new Size(269, 103);
            ledtMainClock.Spacing = 14;
            ledtMainClock.TabIndex = 0;
            ledtMainClock.Text = "23:45";
            ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftScore
            // 
            lednLeftScore.BackColor = Color.Black;
            lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftScore.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednLeftScore.FontSize = (byte)66;
            lednLeftScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednLeftScore.Location = new Point(105, 225);
            lednLeftScore.MaxValue = 199L;
            lednLeftScore.Name = "lednLeftScore";
            lednLeftScore.PaddingHoriz = (byte)8;
            lednLeftScore.PaddingVertical = (byte)7;
            lednLeftScore.Size = new Size(120, 80);
            lednLeftScore.Spacing = 11;
            lednLeftScore.TabIndex = 1;
            lednLeftScore.Text = "199";
            // 
            // lblPeriod
            // 
            lblPeriod.Font = new Font("Arial", 21.0f, FontStyle.Bold | FontStyle.Underline);
            lblPeriod.ForeColor = Color.Black;
            lblPeriod.Location = new Point(390, 318);
            lblPeriod.Name = "lblPeriod";
            lblPeriod.Size = new Size(180, 47);
            lblPeriod.TabIndex = 6;
            lblPeriod.Text = "PERIOD";
            lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
            lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            lednRightScore.BackColor = Color.Black;
            lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightScore.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednRightScore.FontSize = (byte)66;
            lednRightScore.ForeColor = Color.FromArgb(255, 128, 0);
            lednRightScore.Location = new Point(737, 225);
            lednRightScore.MaxValue = 199L;
            lednRightScore.Name = "lednRightScore";
            lednRightScore.PaddingHoriz = (byte)8;
            lednRightScore.PaddingVertical = (byte)7;
            lednRightScore.Size = new Size(120, 80);
            lednRightScore.Spacing = 11;
            lednRightScore.TabIndex = 3;
            lednRightScore.Text = "199";
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.Font = new Font("Arial", 10.0f, FontStyle.Bold);
            lblCreatedBy.ForeColor = Color.Black;
            lblCreatedBy.Location = new Point(330, 203);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(300, 25);
            lblCreatedBy.TabIndex = 2;
            lblCreatedBy.Text = "www.vendor-site.example";
            lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            lednPeriod.BackColor = Color.Black;
            lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednPeriod.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednPeriod.FontSize = (byte)61;
            lednPeriod.ForeColor = Color.FromArgb(0, 192, 0);
            lednPeriod.Location = new Point(455, 235);
            lednPeriod.MaxValue = 9L;
            lednPeriod.Name = "lednPeriod";
            lednPeriod.PaddingHoriz = (byte)8;
            lednPeriod.PaddingVertical = (byte)7;
            lednPeriod.Size = new Size(50, 75);
            lednPeriod.Spacing = 10;
            lednPeriod.TabIndex = 2;
            lednPeriod.Text = "9";
            // 
            // picScoreboardLogo
            // 
            picScoreboardLogo.Location = new Point(335, 373);
            picScoreboardLogo.Name = "picScoreboardLogo";
            picScoreboardLogo.Size = new Size(290, 162);
            picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picScoreboardLogo.TabIndex = 772;
            picScoreboardLogo.TabStop = false;
            // 
            // ctlHighlight
            // 
            ctlHighlight.BackColor = Color.FromArgb(255, 128, 0);
            ctlHighlight.HideHighlight = false;
            ctlHighlight.Location = new Point(643, 256);
            ctlHighlight.Name = "ctlHighlight";
            ctlHighlight.Size = new Size(30, 22);
            ctlHighlight.TabIndex = 9;
            ctlHighlight.TabStop = false;
            ctlHighlight.Thickness = 3L;
            ctlHighlight.ThicknessProportion = 1.0f;
            // 
            // picTeamLogoRight
            // 
            picTeamLogoRight.BackColor = Color.Transparent;
            picTeamLogoRight.Location = new Point(639, 74);
            picTeamLogoRight.Margin = new Padding(6, 0, 0, 0);
            picTeamLogoRight.Name = "picTeamLogoRight";
            picTeamLogoRight.Size = new Size(317, 85);
            picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoRight.TabIndex = 788;
            picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            picTeamLogoLeft.BackColor = Color.Transparent;
            picTeamLogoLeft.Location = new Point(7, 74);
            picTeamLogoLeft.Margin = new Padding(0, 0, 6, 0);
            picTeamLogoLeft.Name = "picTeamLogoLeft";
            picTeamLogoLeft.Size = new Size(317, 85);
            picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
            picTeamLogoLeft.TabIndex = 792;
            picTeamLogoLeft.TabStop = false;
            // 
            // lblTeamNameRight
            // 
            lblTeamNameRight.BackColor = Color.Transparent;
            lblTeamNameRight.Font = new Font("Arial", 33.0f, FontStyle.Bold | FontStyle.Underline);
            lblTeamNameRight.ForeColor = Color.Black;
            lblTeamNameRight.Location = new Point(639, 164);
            lblTeamNameRight.Name = "lblTeamNameRight";
            lblTeamNameRight.Size = new Size(317, 56);
            lblTeamNameRight.TabIndex = 10;
            lblTeamNameRight.Text = "Team 2 N";
            lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            lblTeamNameLeft.BackColor = Color.Transparent;
            lblTeamNameLeft.Font = new Font("Arial", 33.0f, FontStyle.Bold | FontStyle.Underline);
            lblTeamNameLeft.ForeColor = Color.Black;
            lblTeamNameLeft.Location = new Point(7, 164);
            lblTeamNameLeft.Name = "lblTeamNameLeft";
            lblTeamNameLeft.Size = new Size(317, 56);
            lblTeamNameLeft.TabIndex = 3;
            lblTeamNameLeft.Text = "Team 1gy";
            lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamNameLeft.UseMnemonic = false;
            // 
            // tlpTop
            // 
            tlpTop.ColumnCount = 3;
            tlpTop.ColumnStyles.Add(new ColumnStyle());
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tlpTop.ColumnStyles.Add(new ColumnStyle());
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
            tlpTop.Controls.Add(cdTopDisplayContent, 1, 0);
            tlpTop.Controls.Add(picPictureTopRightPicture, 2, 0);
            tlpTop.Controls.Add(picPictureTopLeftPicture, 0, 0);
            tlpTop.Location = new Point(7, 7);
            tlpTop.Name = "tlpTop";
            tlpTop.RowCount = 1;
            tlpTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tlpTop.Size = new Size(946, 60);
            tlpTop.TabIndex = 0;
            // 
            // shpMainClockBorder
            // 
            shpMainClockBorder.BorderColor = Color.Black;
            shpMainClockBorder.BorderWidth = 6;
            shpMainClockBorder.FillColor = Color.Transparent;
            shpMainClockBorder.Location = new Point(338, 75);
            shpMainClockBorder.Name = "shpMainClockBorder";
            shpMainClockBorder.SelectionColor = Color.Transparent;
            shpMainClockBorder.Size = new Size(285, 119);
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Shape[] { shpMainClockBorder });
            ShapeContainer1.Size = new Size(960, 540);
            ShapeContainer1.TabIndex = 26;
            ShapeContainer1.TabStop = false;
            // 
            // lednLeftTOL
            // 
            lednLeftTOL.BackColor = Color.Black;
            lednLeftTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednLeftTOL.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednLeftTOL.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednLeftTOL.FontSize = (byte)66;
            lednLeftTOL.ForeColor = Color.Red;
            lednLeftTOL.Location = new Point(313, 285);
            lednLeftTOL.MaxValue = 9L;
            lednLeftTOL.Name = "lednLeftTOL";
            lednLeftTOL.PaddingHoriz = (byte)8;
            lednLeftTOL.PaddingVertical = (byte)7;
            lednLeftTOL.Size = new Size(53, 80);
            lednLeftTOL.Spacing = 11;
            lednLeftTOL.TabIndex = 4;
            lednLeftTOL.Text = "9";
            // 
            // lednRightTOL
            // 
            lednRightTOL.BackColor = Color.Black;
            lednRightTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
            lednRightTOL.Font = new Font("Microsoft Sans Serif", 8.25f);
            lednRightTOL.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            lednRightTOL.FontSize = (byte)66;
            lednRightTOL.ForeColor = Color.Red;
            lednRightTOL.Location = new Point(594, 285);
            lednRightTOL.MaxValue = 9L;
            lednRightTOL.Name = "lednRightTOL";
            lednRightTOL.PaddingHoriz = (byte)8;
            lednRightTOL.PaddingVertical = (byte)7;
            lednRightTOL.Size = new Size(53, 80);
            lednRightTOL.Spacing = 11;
            lednRightTOL.TabIndex = 5;
            lednRightTOL.Text = "9";
            // 
            // lblLeftTOL
            // 
            lblLeftTOL.Font = new Font("Arial", 19.0f, FontStyle.Bold | FontStyle.Underline);
            lblLeftTOL.ForeColor = Color.Black;
            lblLeftTOL.Location = new Point(257, 234);
            lblLeftTOL.Name = "lblLeftTOL";
            lblLeftTOL.Size = new Size(165, 46);
            lblLeftTOL.TabIndex = 811;
            lblLeftTOL.Text = "T.O.L.";
            lblLeftTOL.TextAlign = ContentAlignment.MiddleCenter;
            lblLeftTOL.UseMnemonic = false;
            // 
            // lblRightTOL
            // 
            lblRightTOL.Font = new Font("Arial", 19.0f, FontStyle.Bold | FontStyle.Underline);
            lblRightTOL.ForeColor = Color.Black;
            lblRightTOL.Location = new Point(538, 234);
            lblRightTOL.Name = "lblRightTOL";
            lblRightTOL.Size = new Size(165, 46);
            lblRightTOL.TabIndex = 812;
            lblRightTOL.Text = "T.O.L.";
            lblRightTOL.TextAlign = ContentAlignment.MiddleCenter;
            lblRightTOL.UseMnemonic = false;
            // 
            // DisplayScreenWith3Penalties
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(lblRightTOL);
            Controls.Add(lblLeftTOL);
            Controls.Add(lednRightTOL);
            Controls.Add(lednLeftTOL);
            Controls.Add(lblShotClock);
            Controls.Add(ledtRightPenaltyTime3);
            Controls.Add(ledtMainClock);
            Controls.Add(lednRightPlayerNumber3);
            Controls.Add(lednPeriod);
            Controls.Add(ledtLeftPenaltyTime3);
            Controls.Add(lblCreatedBy);
            Controls.Add(lednLeftPlayerNumber3);
            Controls.Add(lednRightScore);
            Controls.Add(lblPeriod);
            Controls.Add(lblRightPenaltyTime);
            Controls.Add(lblRightPlayerNumber);
            Controls.Add(lednLeftScore);
            Controls.Add(lblLeftPenaltyTime);
            Controls.Add(lblLeftPlayerNumber);
            Controls.Add(ledtRightPenaltyTime2);
            Controls.Add(tlpTop);
            Controls.Add(lednRightPlayerNumber2);
            Controls.Add(lblTeamNameLeft);
            Controls.Add(ledtRightPenaltyTime1);
            Controls.Add(lblTeamNameRight);
            Controls.Add(lednRightPlayerNumber1);
            Controls.Add(ledtLeftPenaltyTime2);
            Controls.Add(picTeamLogoLeft);
            Controls.Add(lednLeftPlayerNumber2);
            Controls.Add(picTeamLogoRight);
            Controls.Add(ledtLeftPenaltyTime1);
            Controls.Add(lednLeftPlayerNumber1);
            Controls.Add(ctlHighlight);
            Controls.Add(ledtShotClock);
            Controls.Add(picScoreboardLogo);
            Controls.Add(ShapeContainer1);
            DoubleBuffered = true;
            Name = "DisplayScreenWith3Penalties";
            Size = new Size(960, 540);
            ((ISupportInitialize)picPictureTopRightPicture).EndInit();
            ((ISupportInitialize)picPictureTopLeftPicture).EndInit();
            ((ISupportInitialize)picScoreboardLogo).EndInit();
            ((ISupportInitialize)picTeamLogoRight).EndInit();
            ((ISupportInitialize)picTeamLogoLeft).EndInit();
            tlpTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual Label lblRightPenaltyTime { get; set; }

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime3
        {
            get => _ledtRightPenaltyTime3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = ledtRightPenaltyTime3_KeyDown;

                if (_ledtRightPenaltyTime3 is not null)
                {
                    _ledtRightPenaltyTime3.Leave -= veventHandler;
                    _ledtRightPenaltyTime3.Enter -= eventHandler;
                    _ledtRightPenaltyTime3.KeyDown -= vkeyEventHandler;
                }

                _ledtRightPenaltyTime3 = value;

                if (_ledtRightPenaltyTime3 is not null)
                {
                    _ledtRightPenaltyTime3.Leave += veventHandler;
                    _ledtRightPenaltyTime3.Enter += eventHandler;
                    _ledtRightPenaltyTime3.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber3
        {
            get => _lednRightPlayerNumber3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = lednRightPlayerNumber3_KeyDown;

                if (_lednRightPlayerNumber3 is not null)
                {
                    _lednRightPlayerNumber3.Leave -= veventHandler;
                    _lednRightPlayerNumber3.Enter -= eventHandler;
                    _lednRightPlayerNumber3.KeyDown -= vkeyEventHandler;
                }

                _lednRightPlayerNumber3 = value;

                if (_lednRightPlayerNumber3 is not null)
                {
                    _lednRightPlayerNumber3.Leave += veventHandler;
                    _lednRightPlayerNumber3.Enter += eventHandler;
                    _lednRightPlayerNumber3.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime3
        {
            get => _ledtLeftPenaltyTime3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = ledtLeftPenaltyTime3_KeyDown;

                if (_ledtLeftPenaltyTime3 is not null)
                {
                    _ledtLeftPenaltyTime3.Leave -= veventHandler;
                    _ledtLeftPenaltyTime3.Enter -= eventHandler;
                    _ledtLeftPenaltyTime3.KeyDown -= vkeyEventHandler;
                }

                _ledtLeftPenaltyTime3 = value;

                if (_ledtLeftPenaltyTime3 is not null)
                {
                    _ledtLeftPenaltyTime3.Leave += veventHandler;
                    _ledtLeftPenaltyTime3.Enter += eventHandler;
                    _ledtLeftPenaltyTime3.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber3
        {
            get => _lednLeftPlayerNumber3;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = lednLeftPlayerNumber3_KeyDown;

                if (_lednLeftPlayerNumber3 is not null)
                {
                    _lednLeftPlayerNumber3.Leave -= veventHandler;
                    _lednLeftPlayerNumber3.Enter -= eventHandler;
                    _lednLeftPlayerNumber3.KeyDown -= vkeyEventHandler;
                }

                _lednLeftPlayerNumber3 = value;

                if (_lednLeftPlayerNumber3 is not null)
                {
                    _lednLeftPlayerNumber3.Leave += veventHandler;
                    _lednLeftPlayerNumber3.Enter += eventHandler;
                    _lednLeftPlayerNumber3.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual Label lblRightPlayerNumber { get; set; }

        internal virtual PictureBox picPictureTopRightPicture { get; set; }

        internal virtual PictureBox picPictureTopLeftPicture { get; set; }

        internal virtual Label lblLeftPenaltyTime { get; set; }

        internal virtual Label lblLeftPlayerNumber { get; set; }

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime2
        {
            get => _ledtRightPenaltyTime2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = ledtRightPenaltyTime2_KeyDown;

                if (_ledtRightPenaltyTime2 is not null)
                {
                    _ledtRightPenaltyTime2.Leave -= veventHandler;
                    _ledtRightPenaltyTime2.Enter -= eventHandler;
                    _ledtRightPenaltyTime2.KeyDown -= vkeyEventHandler;
                }

                _ledtRightPenaltyTime2 = value;

                if (_ledtRightPenaltyTime2 is not null)
                {
                    _ledtRightPenaltyTime2.Leave += veventHandler;
                    _ledtRightPenaltyTime2.Enter += eventHandler;
                    _ledtRightPenaltyTime2.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber2
        {
            get => _lednRightPlayerNumber2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = lednRightPlayerNumber2_KeyDown;

                if (_lednRightPlayerNumber2 is not null)
                {
                    _lednRightPlayerNumber2.Leave -= veventHandler;
                    _lednRightPlayerNumber2.Enter -= eventHandler;
                    _lednRightPlayerNumber2.KeyDown -= vkeyEventHandler;
                }

                _lednRightPlayerNumber2 = value;

                if (_lednRightPlayerNumber2 is not null)
                {
                    _lednRightPlayerNumber2.Leave += veventHandler;
                    _lednRightPlayerNumber2.Enter += eventHandler;
                    _lednRightPlayerNumber2.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDTime ledtRightPenaltyTime1
        {
            get => _ledtRightPenaltyTime1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = ledtRightPenaltyTime1_KeyDown;

                if (_ledtRightPenaltyTime1 is not null)
                {
                    _ledtRightPenaltyTime1.Leave -= veventHandler;
                    _ledtRightPenaltyTime1.Enter -= eventHandler;
                    _ledtRightPenaltyTime1.KeyDown -= vkeyEventHandler;
                }

                _ledtRightPenaltyTime1 = value;

                if (_ledtRightPenaltyTime1 is not null)
                {
                    _ledtRightPenaltyTime1.Leave += veventHandler;
                    _ledtRightPenaltyTime1.Enter += eventHandler;
                    _ledtRightPenaltyTime1.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightPlayerNumber1
        {
            get => _lednRightPlayerNumber1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = lednRightPlayerNumber1_KeyDown;

                if (_lednRightPlayerNumber1 is not null)
                {
                    _lednRightPlayerNumber1.Leave -= veventHandler;
                    _lednRightPlayerNumber1.Enter -= eventHandler;
                    _lednRightPlayerNumber1.KeyDown -= vkeyEventHandler;
                }

                _lednRightPlayerNumber1 = value;

                if (_lednRightPlayerNumber1 is not null)
                {
                    _lednRightPlayerNumber1.Leave += veventHandler;
                    _lednRightPlayerNumber1.Enter += eventHandler;
                    _lednRightPlayerNumber1.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime2
        {
            get => _ledtLeftPenaltyTime2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = ledtLeftPenaltyTime2_KeyDown;

                if (_ledtLeftPenaltyTime2 is not null)
                {
                    _ledtLeftPenaltyTime2.Leave -= veventHandler;
                    _ledtLeftPenaltyTime2.Enter -= eventHandler;
                    _ledtLeftPenaltyTime2.KeyDown -= vkeyEventHandler;
                }

                _ledtLeftPenaltyTime2 = value;

                if (_ledtLeftPenaltyTime2 is not null)
                {
                    _ledtLeftPenaltyTime2.Leave += veventHandler;
                    _ledtLeftPenaltyTime2.Enter += eventHandler;
                    _ledtLeftPenaltyTime2.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber2
        {
            get => _lednLeftPlayerNumber2;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = lednLeftPlayerNumber2_KeyDown;

                if (_lednLeftPlayerNumber2 is not null)
                {
                    _lednLeftPlayerNumber2.Leave -= veventHandler;
                    _lednLeftPlayerNumber2.Enter -= eventHandler;
                    _lednLeftPlayerNumber2.KeyDown -= vkeyEventHandler;
                }

                _lednLeftPlayerNumber2 = value;

                if (_lednLeftPlayerNumber2 is not null)
                {
                    _lednLeftPlayerNumber2.Leave += veventHandler;
                    _lednLeftPlayerNumber2.Enter += eventHandler;
                    _lednLeftPlayerNumber2.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDTime ledtLeftPenaltyTime1
        {
            get => _ledtLeftPenaltyTime1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;
                KeyEventHandler vkeyEventHandler = ledtLeftPenaltyTime1_KeyDown;

                if (_ledtLeftPenaltyTime1 is not null)
                {
                    _ledtLeftPenaltyTime1.Leave -= veventHandler;
                    _ledtLeftPenaltyTime1.Enter -= eventHandler;
                    _ledtLeftPenaltyTime1.KeyDown -= vkeyEventHandler;
                }

                _ledtLeftPenaltyTime1 = value;

                if (_ledtLeftPenaltyTime1 is not null)
                {
                    _ledtLeftPenaltyTime1.Leave += veventHandler;
                    _ledtLeftPenaltyTime1.Enter += eventHandler;
                    _ledtLeftPenaltyTime1.KeyDown += vkeyEventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftPlayerNumber1
        {
            get => _lednLeftPlayerNumber1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler vkeyEventHandler = lednLeftPlayerNumber1_KeyDown;
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_lednLeftPlayerNumber1 is not null)
                {
                    _lednLeftPlayerNumber1.KeyDown -= vkeyEventHandler;
                    _lednLeftPlayerNumber1.Leave -= veventHandler;
                    _lednLeftPlayerNumber1.Enter -= eventHandler;
                }

                _lednLeftPlayerNumber1 = value;

                if (_lednLeftPlayerNumber1 is not null)
                {
                    _lednLeftPlayerNumber1.KeyDown += vkeyEventHandler;
                    _lednLeftPlayerNumber1.Leave += veventHandler;
                    _lednLeftPlayerNumber1.Enter += eventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDTime ledtShotClock
        {
            get => _ledtShotClock;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_ledtShotClock is not null)
                {
                    _ledtShotClock.Leave -= veventHandler;
                    _ledtShotClock.Enter -= eventHandler;
                }

                _ledtShotClock = value;

                if (_ledtShotClock is not null)
                {
                    _ledtShotClock.Leave += veventHandler;
                    _ledtShotClock.Enter += eventHandler;
                }
            }
        }

        internal virtual MD.Common.ContentDisplay cdTopDisplayContent
        {
            get => _cdTopDisplayContent;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _cdTopDisplayContent = value;
        }

        internal virtual Label lblShotClock { get; set; }

        internal virtual MD.LED.LEDTime ledtMainClock
        {
            get => _ledtMainClock;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave -= veventHandler;
                    _ledtMainClock.Enter -= eventHandler;
                }

                _ledtMainClock = value;

                if (_ledtMainClock is not null)
                {
                    _ledtMainClock.Leave += veventHandler;
                    _ledtMainClock.Enter += eventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednLeftScore
        {
            get => _lednLeftScore;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave -= veventHandler;
                    _lednLeftScore.Enter -= eventHandler;
                }

                _lednLeftScore = value;

                if (_lednLeftScore is not null)
                {
                    _lednLeftScore.Leave += veventHandler;
                    _lednLeftScore.Enter += eventHandler;
                }
            }
        }

        internal virtual Label lblPeriod { get; set; }

        internal virtual MD.LED.LEDNumber lednRightScore
        {
            get => _lednRightScore;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave -= veventHandler;
                    _lednRightScore.Enter -= eventHandler;
                }

                _lednRightScore = value;

                if (_lednRightScore is not null)
                {
                    _lednRightScore.Leave += veventHandler;
                    _lednRightScore.Enter += eventHandler;
                }
            }
        }

        internal virtual Label lblCreatedBy { get; set; }

        internal virtual MD.LED.LEDNumber lednPeriod
        {
            get => _lednPeriod;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave -= veventHandler;
                    _lednPeriod.Enter -= eventHandler;
                }

                _lednPeriod = value;

                if (_lednPeriod is not null)
                {
                    _lednPeriod.Leave += veventHandler;
                    _lednPeriod.Enter += eventHandler;
                }
            }
        }

        internal virtual PictureBox picScoreboardLogo { get; set; }

        internal virtual MD.Common.Highlight ctlHighlight { get; set; }

        internal virtual PictureBox picTeamLogoRight { get; set; }

        internal virtual PictureBox picTeamLogoLeft { get; set; }

        internal virtual Label lblTeamNameRight { get; set; }

        internal virtual Label lblTeamNameLeft { get; set; }

        internal virtual TableLayoutPanel tlpTop { get; set; }

        internal virtual RectangleShape shpMainClockBorder { get; set; }

        internal virtual ShapeContainer ShapeContainer1 { get; set; }

        internal virtual MD.LED.LEDNumber lednLeftTOL
        {
            get => _lednLeftTOL;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_lednLeftTOL is not null)
                {
                    _lednLeftTOL.Leave -= veventHandler;
                    _lednLeftTOL.Enter -= eventHandler;
                }

                _lednLeftTOL = value;

                if (_lednLeftTOL is not null)
                {
                    _lednLeftTOL.Leave += veventHandler;
                    _lednLeftTOL.Enter += eventHandler;
                }
            }
        }

        internal virtual MD.LED.LEDNumber lednRightTOL
        {
            get => _lednRightTOL;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler veventHandler = HighlightElement_Leave;
                EventHandler eventHandler = HighlightElement_Enter;

                if (_lednRightTOL is not null)
                {
                    _lednRightTOL.Leave -= veventHandler;
                    _lednRightTOL.Enter -= eventHandler;
                }

                _lednRightTOL = value;

                if (_lednRightTOL is not null)
                {
                    _lednRightTOL.Leave += veventHandler;
                    _lednRightTOL.Enter += eventHandler;
                }
            }
        }

        internal virtual Label lblLeftTOL { get; set; }

        internal virtual Label lblRightTOL { get; set; }

        #region Private variables

        private WaterPoloScoreboardPro m_oScoreboard;
        private MD.Stretch.Stretch m_oStretch;
        private MD.Common.RedrawCover m_oCover;

        private MD.ScoreboardComponentsGeneric.SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

        private MD.TimeComponents.TimeHandler _m_oMainClockHandler;

        private MD.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get => _m_oMainClockHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oMainClockHandler = value;
        }

        private MD.TimeComponents.TimeHandler _m_oShotClockTimeHandler;

        private MD.TimeComponents.TimeHandler m_oShotClockTimeHandler
        {
            get => _m_oShotClockTimeHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oShotClockTimeHandler = value;
        }

        private MD.NumberComponents.NumberHandler _m_oLeftScoreHandler;

        private MD.NumberComponents.NumberHandler m_oLeftScoreHandler
        {
            get => _m_oLeftScoreHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oLeftScoreHandler = value;
        }

        private MD.NumberComponents.NumberHandler _m_oLeftTOLHandler;

        private MD.NumberComponents.NumberHandler m_oLeftTOLHandler
        {
            get => _m_oLeftTOLHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oLeftTOLHandler = value;
        }

        private MD.PenaltyComponents.PenaltyListHandler m_oLeftPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oLeftPenaltyHandlers = new List<PenaltyHandlerInfo>();

        private MD.NumberComponents.NumberHandler _m_oRightScoreHandler;

        private MD.NumberComponents.NumberHandler m_oRightScoreHandler
        {
            get => _m_oRightScoreHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oRightScoreHandler = value;
        }

        private MD.NumberComponents.NumberHandler _m_oRightTOLHandler;

        private MD.NumberComponents.NumberHandler m_oRightTOLHandler
        {
            get => _m_oRightTOLHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oRightTOLHandler = value;
        }

        private MD.PenaltyComponents.PenaltyListHandler m_oRightPenaltiesHandler;
        private List<PenaltyHandlerInfo> m_oRightPenaltyHandlers = new List<PenaltyHandlerInfo>();

        private MD.NumberComponents.NumberHandler _m_oPeriodHandler;

        private MD.NumberComponents.NumberHandler m_oPeriodHandler
        {
            get => _m_oPeriodHandler;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _m_oPeriodHandler = value;
        }

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;

        private MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get => _m_oCreatedByWatcher;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler veventHandler = m_oCreatedByWatcher_DataChanged;

                // If already associated with m_oCreatedByWatcher, remove handlers
                if (_m_oCreatedByWatcher is not null)
                {
                    _m_oCreatedByWatcher.DataChanged -= veventHandler;
                }

                _m_oCreatedByWatcher = value;

                // If associated with the new m_oCreatedByWatcher, add handlers
                if (_m_oCreatedByWatcher is not null)
                {
                    _m_oCreatedByWatcher.DataChanged += veventHandler;
                }
            }
        }

        private MD.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers = new MD.OptionsModularUI.FileOptionApplierList();

        private MD.Common.TextAutoSize m_oAutoSizeTeamNames;
        private MD.Common.TextAutoSize m_oAutoSizeShotClockPeriod;
        private MD.Common.TextAutoSize m_oAutoSizePlayerNumberPenaltyTime;
        private MD.Common.TextAutoSize m_oAutoSizeTimeOuts;

        private Size m_CodeResizingSize;

        #endregion

        #region Constructors/Destructors

        public DisplayScreenWith3Penalties(WaterPoloScoreboardPro TheScoreboard) : base(TheScoreboard)
        {
            Disposed += DisplayScreenWith3Penalties_Disposed;
            SizeChanged += DisplayScreenWith3Penalties_SizeChanged;
            CodeResizingChanged += DisplayScreenWith3Penalties_CodeResizingChanged;
            IsFormActiveChanged += DisplayScreenWith3Penalties_IsFormActiveChanged;

            m_oMainClockSourceSelector = new MD.ScoreboardComponentsGeneric.SourceSelector<WaterPoloScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            m_oMainClockHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new MD.TimeComponents.TimeHandler(MD.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oLeftScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oLeftTOLHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oLeftPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
            m_oRightScoreHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oRightTOLHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oRightPenaltiesHandler = new MD.PenaltyComponents.PenaltyListHandler();
            m_oPeriodHandler = new MD.NumberComponents.NumberHandler(true, false);
            m_oCreatedByWatcher = new MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);

            m_oStretch = new MD.Stretch.Stretch(this, null);
            m_oStretch.RecordProps();

            m_oCover = new MD.Common.RedrawCover(this);

            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(WaterPoloScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            m_oMainClockHandler.AddLEDTime(ledtMainClock);

            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            m_oShotClockTimeHandler.AddLEDTime(ledtShotClock);

            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            m_oLeftScoreHandler.Controller = m_oScoreboard.Team1ScoreController;
            m_oLeftScoreHandler.AddLEDNumber(lednLeftScore);

            m_oLeftTOLHandler.Source = m_oScoreboard.Team1TolFormatted;
            m_oLeftTOLHandler.Controller = m_oScoreboard.Team1TolController;
            m_oLeftTOLHandler.AddLEDNumber(lednLeftTOL);

            m_oLeftPenaltiesHandler.PenaltyListController = m_oScoreboard.Team1PenaltiesController;
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 0, lednLeftPlayerNumber1, ledtLeftPenaltyTime1);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 1, lednLeftPlayerNumber2, ledtLeftPenaltyTime2);
            SetupPenaltyHandler(m_oLeftPenaltiesHandler, m_oLeftPenaltyHandlers, 2, lednLeftPlayerNumber3, ledtLeftPenaltyTime3);

            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            m_oRightScoreHandler.Controller = m_oScoreboard.Team2ScoreController;
            m_oRightScoreHandler.AddLEDNumber(lednRightScore);

            m_oRightTOLHandler.Source = m_oScoreboard.Team2TolFormatted;
            m_oRightTOLHandler.Controller = m_oScoreboard.Team2TolController;
            m_oRightTOLHandler.AddLEDNumber(lednRightTOL);

            m_oRightPenaltiesHandler.PenaltyListController = m_oScoreboard.Team2PenaltiesController;
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 0, lednRightPlayerNumber1, ledtRightPenaltyTime1);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 1, lednRightPlayerNumber2, ledtRightPenaltyTime2);
            SetupPenaltyHandler(m_oRightPenaltiesHandler, m_oRightPenaltyHandlers, 2, lednRightPlayerNumber3, ledtRightPenaltyTime3);

            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            m_oPeriodHandler.AddLEDNumber(lednPeriod);

            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new MD.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

            m_oAutoSizeTeamNames = new(false, lblTeamNameLeft, lblTeamNameRight);
            m_oAutoSizeShotClockPeriod = new(false, lblShotClock, lblPeriod);
            m_oAutoSizePlayerNumberPenaltyTime = new(false, lblLeftPlayerNumber, lblLeftPenaltyTime, lblRightPlayerNumber, lblRightPenaltyTime);
            m_oAutoSizeTimeOuts = new(false, lblLeftTOL, lblRightTOL);

            ApplyOptions();
            UpdateMainClockBorder();

            MD.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(UIHelper.ArrowKeys_PreviewKeyDown, this, new Type[] { typeof(Form), typeof(Shape), typeof(MD.Common.TriangleShape), typeof(MD.Common.ShapeList) }, null);
        }

        private void SetupPenaltyHandler(MD.PenaltyComponents.PenaltyListHandler PenaltyListHandler, List<PenaltyHandlerInfo> PenaltyHandlers, int PenaltyIndex, MD.LED.LEDNumber PlayerNumberLed, MD.LED.LEDTime PenaltyTimeLed)
        {
            PenaltyHandlerInfo vPenaltyHandlerInfo = new PenaltyHandlerInfo();

            vPenaltyHandlerInfo.PlayerNumberHandler = new();
            vPenaltyHandlerInfo.PenaltyTimeHandler = new(MD.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, MD.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, MD.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);

            vPenaltyHandlerInfo.PlayerNumberHandler.AddLEDNumber(PlayerNumberLed);

            vPenaltyHandlerInfo.PenaltyTimeHandler.AddLEDTime(PenaltyTimeLed);

            PenaltyHandlers.Add(vPenaltyHandlerInfo);
            PenaltyListHandler[PenaltyIndex] = vPenaltyHandlerInfo.PlayerNumberHandler;
            PenaltyListHandler.SetPenaltyTimeHandler(PenaltyIndex, vPenaltyHandlerInfo.PenaltyTimeHandler);
        }

        private MD.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
        {
            MD.OptionsModularUI.FileOptionApplier.ApplyDelegate vApplyCallback = MD.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, MD.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return delegate (MD.OptionsModularUI.FileOptionApplier sender, string TheUseFilePath)
            {
                vApplyCallback(sender, TheUseFilePath);
                UpdateTopContentVisible();
            };
        }

        private void UpdateTopContentVisible()
        {
            var visible = m_oScoreboard.RegistrationFeatureLicensed(WaterPoloScoreboardPro.LicensedFeatureTypeEnum.TopLeftRightPictures) && (!string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation));
            picPictureTopLeftPicture.Visible = visible;
            picPictureTopRightPicture.Visible = visible;
        }

        #endregion

        #region Display update functions

        protected override void ApplyOptions()
        {
            Collection ControlsToExclude = new Collection();

            m_oCover.Cover();

            ScoreboardOptions vOptions = m_oScoreboard.Options;

            lblTeamNameLeft.Text = vOptions.Team1.Name.Value;
            lblTeamNameRight.Text = vOptions.Team2.Name.Value;

            lblPeriod.Text = vOptions.TextPeriod.Value;
            lblShotClock.Text = vOptions.TextShotClock.Value;

            lblLeftPlayerNumber.Text = vOptions.TextPlayerNumber.Value;
            lblLeftTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblLeftPenaltyTime.Text = vOptions.TextExclusionTime.Value;

            lblRightPlayerNumber.Text = vOptions.TextPlayerNumber.Value;
            lblRightPenaltyTime.Text = vOptions.TextExclusionTime.Value;
            lblRightTOL.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

            MD.Common.CommonFunctions.SetProperty(this, typeof(MD.LED.LEDNumber), "BackColor", vOptions.ColorNumberBackground.Value, null);

            MD.Common.CommonFunctions.SetProperty(this, typeof(MD.LED.LEDTime), "BackColor", vOptions.ColorNumberBackground.Value, null);

            lblTeamNameLeft.ForeColor = vOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = vOptions.ColorTeam2Name.Value;

            ControlsToExclude.Clear();
            ControlsToExclude.Add(cdTopDisplayContent);
            ControlsToExclude.Add(lblTeamNameLeft);
            ControlsToExclude.Add(lblTeamNameRight);
            MD.Common.CommonFunctions.SetProperty(this, typeof(Label), "ForeColor", vOptions.ColorTextAndBorders.Value, ControlsToExclude);

            cdTopDisplayContent.ForeColor = vOptions.ColorTextAndBorders.Value;

            shpMainClockBorder.BorderColor = vOptions.ColorTextAndBorders.Value;

            ledtMainClock.ForeColor = vOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = vOptions.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = vOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = vOptions.ColorShotClock.Value;

            lednLeftScore.ForeColor = vOptions.ColorScores.Value;
            lednLeftTOL.ForeColor = vOptions.ColorTimeouts.Value;
            lednRightScore.ForeColor = vOptions.ColorScores.Value;
            lednRightTOL.ForeColor = vOptions.ColorTimeouts.Value;

            lednPeriod.ForeColor = vOptions.ColorPeriod.Value;

            lednLeftPlayerNumber1.ForeColor = vOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime1.ForeColor = vOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime1.SeparatorColor = vOptions.ColorPenaltyTime.Value;

            lednLeftPlayerNumber2.ForeColor = vOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime2.ForeColor = vOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime2.SeparatorColor = vOptions.ColorPenaltyTime.Value;

            lednLeftPlayerNumber3.ForeColor = vOptions.ColorPlayerNumber.Value;
            ledtLeftPenaltyTime3.ForeColor = vOptions.ColorPenaltyTime.Value;
            ledtLeftPenaltyTime3.SeparatorColor = vOptions.ColorPenaltyTime.Value;

            lednRightPlayerNumber1.ForeColor = vOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime1.ForeColor = vOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime1.SeparatorColor = vOptions.ColorPenaltyTime.Value;

            lednRightPlayerNumber2.ForeColor = vOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime2.ForeColor = vOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime2.SeparatorColor = vOptions.ColorPenaltyTime.Value;

            lednRightPlayerNumber3.ForeColor = vOptions.ColorPlayerNumber.Value;
            ledtRightPenaltyTime3.ForeColor = vOptions.ColorPenaltyTime.Value;
            ledtRightPenaltyTime3.SeparatorColor = vOptions.ColorPenaltyTime.Value;

            {
                Font vFont = lblTeamNameLeft.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontTeam1.Value);
                lblTeamNameLeft.Font = vFont;
            }
            {
                Font vFont = lblTeamNameRight.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontTeam2.Value);
                lblTeamNameRight.Font = vFont;
            }
            {
                Font vFont = cdTopDisplayContent.MessageFont;
                UIHelper.AdjustFont(ref vFont, vOptions.FontScoreboardTitle.Value);
                cdTopDisplayContent.MessageFont = vFont;
            }
            {
                Font vFont = lblShotClock.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblShotClock.Font = vFont;
            }
            {
                Font vFont = lblPeriod.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblPeriod.Font = vFont;
            }
            {
                Font vFont = lblLeftPlayerNumber.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblLeftPlayerNumber.Font = vFont;
            }
            {
                Font vFont = lblLeftPenaltyTime.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblLeftPenaltyTime.Font = vFont;
            }
            {
                Font vFont = lblLeftTOL.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblLeftTOL.Font = vFont;
            }
            {
                Font vFont = lblRightPlayerNumber.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblRightPlayerNumber.Font = vFont;
            }
            {
                Font vFont = lblRightPenaltyTime.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblRightPenaltyTime.Font = vFont;
            }
            {
                Font vFont = lblRightTOL.Font;
                UIHelper.AdjustFont(ref vFont, vOptions.FontOtherFieldHeaders.Value);
                lblRightTOL.Font = vFont;
            }
            RefreshTextAutoSizes();

            cdTopDisplayContent.Options = vOptions.TopDisplayContent;

            bool ShowShotClock = vOptions.UseShotClock.Value && vOptions.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
            lblShotClock.Visible = ShowShotClock;
            ledtShotClock.Visible = ShowShotClock;
            picScoreboardLogo.Visible = !ShowShotClock;

            MD.Common.CommonFunctions.SetDigitType(this, vOptions.DigitType.Value, null);

            m_oMainClockHandler.ClearKey = vOptions.KeyClearValue.Value;
            m_oShotClockTimeHandler.ClearKey = vOptions.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = vOptions.KeyClearValue.Value;
            m_oLeftTOLHandler.ClearKey = vOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = vOptions.KeyClearValue.Value;
            m_oRightTOLHandler.ClearKey = vOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = vOptions.KeyClearValue.Value;
            ApplyOptionsPenaltyHandlers(m_oLeftPenaltyHandlers);
            ApplyOptionsPenaltyHandlers(m_oRightPenaltyHandlers);

            ctlHighlight.BackColor = vOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = vOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();

            UpdateActiveControl();

            m_oCover.Uncover();
        }

        private void ApplyOptionsPenaltyHandlers(List<PenaltyHandlerInfo> PenaltyHandlers)
        {
            foreach (PenaltyHandlerInfo vPenaltyHandler in PenaltyHandlers)
                ApplyOptionsPenaltyHandler(vPenaltyHandler);
        }

        private void ApplyOptionsPenaltyHandler(PenaltyHandlerInfo PenaltyHandler)
        {
            PenaltyHandler.PlayerNumberHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
            PenaltyHandler.PenaltyTimeHandler.ClearKey = m_oScoreboard.Options.KeyClearValue.Value;
        }

        #endregion

        #region Subs called on various events

        private void UpdateActiveControl()
        {
            if (ActiveControl is not null && !ActiveControl.CanFocus)
            {
                SelectNextControl(ActiveControl, true, true, false, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            ctlHighlight.HideHighlight = !m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value || !IsFormActive;
            ctlHighlight.SelectedElement(null, false);
        }

        private void DisplayScreenWith3Penalties_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();

            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();

            m_oLeftScoreHandler.Dispose();
            m_oLeftTOLHandler.Dispose();
            m_oLeftPenaltiesHandler.Dispose();

            m_oRightScoreHandler.Dispose();
            m_oRightTOLHandler.Dispose();
            m_oRightPenaltiesHandler.Dispose();

            m_oPeriodHandler.Dispose();

            m_oCreatedByWatcher.Dispose();

            m_oFileOptionAppliers.Dispose();

            m_oScoreboard = null;
        }

        private void DisplayScreenWith3Penalties_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing)
                return;

            StretchContents();
        }

        private void DisplayScreenWith3Penalties_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        #endregion

        #region Subs to handle changes of options/source values

        private void StretchContents()
        {
            if (m_oStretch is not null)
            {
                m_oCover.Cover();

                BackColor = Color.Gray;
                m_oStretch.StretchProps(null);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();

                ctlHighlight.SelectedElement(null, false);

                BackColor = Color.Transparent;
                m_oCover.Uncover();
            }
        }

        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames is not null)
                m_oAutoSizeTeamNames.RefreshFont();

            if (m_oAutoSizeShotClockPeriod is not null)
                m_oAutoSizeShotClockPeriod.RefreshFont();

            if (m_oAutoSizePlayerNumberPenaltyTime is not null)
                m_oAutoSizePlayerNumberPenaltyTime.RefreshFont();

            if (m_oAutoSizeTimeOuts is not null)
                m_oAutoSizeTimeOuts.RefreshFont();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            ctlHighlight.SelectedElement((Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 is not null)
            {
                MD.Common.CommonFunctions.ScaleShapes(ShapeContainer1, factor, BoundsSpecified.All);
            }

            base.ScaleControl(factor, specified);
        }

        private void DisplayScreenWith3Penalties_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        private void m_oCreatedByWatcher_DataChanged(MD.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void UpdateMainClockBorder()
        {
            shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        private void PenaltyKeyDown(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyListController, int PenaltyIndex, KeyEventArgs e)
        {
            if (PenaltyListController is null)
                return;

            if (m_oScoreboard == null)
                return;

            if (!PenaltyListController.IsPenaltyIndexValid(PenaltyIndex))
                return;

            var oPenalty = PenaltyListController[PenaltyIndex];
            switch (e.KeyCode)
            {
                case var @case when @case == m_oScoreboard.Options.KeySinglePenaltyStart.Value:
                    {
                        oPenalty.PenaltyTimeController.StartRunning();
                        break;
                    }

                case var case1 when case1 == m_oScoreboard.Options.KeySinglePenaltyStop.Value:
                    {
                        oPenalty.PenaltyTimeController.StopRunning();
                        break;
                    }

                case var case2 when case2 == m_oScoreboard.Options.KeyRemovePenalty.Value:
                    {
                        if (UIHelper.RemovePenaltyConfirmationContinue(m_oScoreboard))
                            PenaltyListController.RemovePenalty(oPenalty);
                        break;
                    }
            }
        }

        private void lednLeftPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void ledtLeftPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 0, e);
        }

        private void lednLeftPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void ledtLeftPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 1, e);
        }

        private void lednLeftPlayerNumber3_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 2, e);
        }

        private void ledtLeftPenaltyTime3_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team1PenaltiesController, 2, e);
        }

        private void lednRightPlayerNumber1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void ledtRightPenaltyTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 0, e);
        }

        private void lednRightPlayerNumber2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        private void ledtRightPenaltyTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 1, e);
        }

        private void lednRightPlayerNumber3_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 2, e);
        }

        private void ledtRightPenaltyTime3_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_oScoreboard is not null)
                PenaltyKeyDown(m_oScoreboard.Team2PenaltiesController, 2, e);
        }

        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        #endregion

        #region Private classes

        private class PenaltyHandlerInfo
        {
            private MD.StringComponents.StringHandler _PlayerNumberHandler;

            public MD.StringComponents.StringHandler PlayerNumberHandler
            {
                get => _PlayerNumberHandler;

                set => _PlayerNumberHandler = value;
            }

            private MD.TimeComponents.TimeHandler _PenaltyTimeHandler;

            public MD.TimeComponents.TimeHandler PenaltyTimeHandler
            {
                get => _PenaltyTimeHandler;

                set => _PenaltyTimeHandler = value;
            }

            public PenaltyHandlerInfo()
            {
            }
        }

        #endregion
    }
}
