#pragma warning disable 1591

namespace Water_Polo_Scoreboard_Pro
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class DisplayScreenWith2Penalties : ScoreboardScreenControlBase
    {
    //UserControl overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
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

        private System.ComponentModel.IContainer components;

    [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblRightPenaltyTime = new System.Windows.Forms.Label();
            this.lblRightPlayerNumber = new System.Windows.Forms.Label();
            this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            this.lblLeftPenaltyTime = new System.Windows.Forms.Label();
            this.lblLeftPlayerNumber = new System.Windows.Forms.Label();
            this.ledtRightPenaltyTime2 = new MD.LED.LEDTime();
            this.lednRightPlayerNumber2 = new MD.LED.LEDNumber();
            this.ledtRightPenaltyTime1 = new MD.LED.LEDTime();
            this.lednRightPlayerNumber1 = new MD.LED.LEDNumber();
            this.ledtLeftPenaltyTime2 = new MD.LED.LEDTime();
            this.lednLeftPlayerNumber2 = new MD.LED.LEDNumber();
            this.ledtLeftPenaltyTime1 = new MD.LED.LEDTime();
            this.lednLeftPlayerNumber1 = new MD.LED.LEDNumber();
            this.ledtShotClock = new MD.LED.LEDTime();
            this.cdTopDisplayContent = new MD.Common.ContentDisplay();
            this.lblShotClock = new System.Windows.Forms.Label();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.ctlHighlight = new MD.Common.Highlight();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblLeftTOL = new System.Windows.Forms.Label();
            this.lblRightTOL = new System.Windows.Forms.Label();
            this.lednLeftTOL = new MD.LED.LEDNumber();
            this.lednRightTOL = new MD.LED.LEDNumber();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
            this.tlpTop.SuspendLayout();
            this.SuspendLayout();
            //
            //lblRightPenaltyTime
            //
            this.lblRightPenaltyTime.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightPenaltyTime.ForeColor = System.Drawing.Color.Black;
            this.lblRightPenaltyTime.Location = new System.Drawing.Point(795, 333);
            this.lblRightPenaltyTime.Name = "lblRightPenaltyTime";
            this.lblRightPenaltyTime.Size = new System.Drawing.Size(140, 50);
            this.lblRightPenaltyTime.TabIndex = 808;
            this.lblRightPenaltyTime.Text = "TIME";
            this.lblRightPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightPenaltyTime.UseMnemonic = false;
            //
            //lblRightPlayerNumber
            //
            this.lblRightPlayerNumber.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightPlayerNumber.ForeColor = System.Drawing.Color.Black;
            this.lblRightPlayerNumber.Location = new System.Drawing.Point(667, 333);
            this.lblRightPlayerNumber.Name = "lblRightPlayerNumber";
            this.lblRightPlayerNumber.Size = new System.Drawing.Size(128, 50);
            this.lblRightPlayerNumber.TabIndex = 807;
            this.lblRightPlayerNumber.Text = "PLAYER";
            this.lblRightPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightPlayerNumber.UseMnemonic = false;
            //
            //picPictureTopRightPicture
            //
            this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new System.Drawing.Point(796, 0);
            this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new System.Drawing.Size(150, 60);
            this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            //
            //picPictureTopLeftPicture
            //
            this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new System.Drawing.Size(150, 60);
            this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            //
            //lblLeftPenaltyTime
            //
            this.lblLeftPenaltyTime.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftPenaltyTime.ForeColor = System.Drawing.Color.Black;
            this.lblLeftPenaltyTime.Location = new System.Drawing.Point(163, 333);
            this.lblLeftPenaltyTime.Name = "lblLeftPenaltyTime";
            this.lblLeftPenaltyTime.Size = new System.Drawing.Size(140, 50);
            this.lblLeftPenaltyTime.TabIndex = 806;
            this.lblLeftPenaltyTime.Text = "TIME";
            this.lblLeftPenaltyTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftPenaltyTime.UseMnemonic = false;
            //
            //lblLeftPlayerNumber
            //
            this.lblLeftPlayerNumber.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftPlayerNumber.ForeColor = System.Drawing.Color.Black;
            this.lblLeftPlayerNumber.Location = new System.Drawing.Point(35, 333);
            this.lblLeftPlayerNumber.Name = "lblLeftPlayerNumber";
            this.lblLeftPlayerNumber.Size = new System.Drawing.Size(128, 50);
            this.lblLeftPlayerNumber.TabIndex = 805;
            this.lblLeftPlayerNumber.Text = "PLAYER";
            this.lblLeftPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftPlayerNumber.UseMnemonic = false;
            //
            //ledtRightPenaltyTime2
            //
            this.ledtRightPenaltyTime2.BackColor = System.Drawing.Color.Black;
            this.ledtRightPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtRightPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtRightPenaltyTime2.FontSize = 57;
            this.ledtRightPenaltyTime2.ForeColor = System.Drawing.Color.Red;
            this.ledtRightPenaltyTime2.Location = new System.Drawing.Point(820, 464);
            this.ledtRightPenaltyTime2.Name = "ledtRightPenaltyTime2";
            this.ledtRightPenaltyTime2.PaddingHoriz = 8;
            this.ledtRightPenaltyTime2.PaddingSeparator = 9;
            this.ledtRightPenaltyTime2.PaddingVertical = 7;
            this.ledtRightPenaltyTime2.Parts = new long[] {99};
            this.ledtRightPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
            this.ledtRightPenaltyTime2.ShowSeparators = true;
            this.ledtRightPenaltyTime2.Size = new System.Drawing.Size(90, 71);
            this.ledtRightPenaltyTime2.Spacing = 10;
            this.ledtRightPenaltyTime2.TabIndex = 13;
            this.ledtRightPenaltyTime2.Text = "1:23.45";
            this.ledtRightPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtRightPenaltyTime2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ledtRightPenaltyTime2_KeyDown);
            this.ledtRightPenaltyTime2.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtRightPenaltyTime2.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lednRightPlayerNumber2
            //
            this.lednRightPlayerNumber2.BackColor = System.Drawing.Color.Black;
            this.lednRightPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednRightPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightPlayerNumber2.FontSize = 57;
            this.lednRightPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightPlayerNumber2.Location = new System.Drawing.Point(686, 464);
            this.lednRightPlayerNumber2.MaxValue = 99;
            this.lednRightPlayerNumber2.Name = "lednRightPlayerNumber2";
            this.lednRightPlayerNumber2.PaddingHoriz = 8;
            this.lednRightPlayerNumber2.PaddingVertical = 7;
            this.lednRightPlayerNumber2.Size = new System.Drawing.Size(90, 71);
            this.lednRightPlayerNumber2.Spacing = 10;
            this.lednRightPlayerNumber2.TabIndex = 12;
            this.lednRightPlayerNumber2.Text = "88";
            this.lednRightPlayerNumber2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lednRightPlayerNumber2_KeyDown);
            this.lednRightPlayerNumber2.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednRightPlayerNumber2.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //ledtRightPenaltyTime1
            //
            this.ledtRightPenaltyTime1.BackColor = System.Drawing.Color.Black;
            this.ledtRightPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtRightPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtRightPenaltyTime1.FontSize = 57;
            this.ledtRightPenaltyTime1.ForeColor = System.Drawing.Color.Red;
            this.ledtRightPenaltyTime1.Location = new System.Drawing.Point(820, 388);
            this.ledtRightPenaltyTime1.Name = "ledtRightPenaltyTime1";
            this.ledtRightPenaltyTime1.PaddingHoriz = 8;
            this.ledtRightPenaltyTime1.PaddingSeparator = 9;
            this.ledtRightPenaltyTime1.PaddingVertical = 7;
            this.ledtRightPenaltyTime1.Parts = new long[] {99};
            this.ledtRightPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
            this.ledtRightPenaltyTime1.ShowSeparators = true;
            this.ledtRightPenaltyTime1.Size = new System.Drawing.Size(90, 71);
            this.ledtRightPenaltyTime1.Spacing = 10;
            this.ledtRightPenaltyTime1.TabIndex = 11;
            this.ledtRightPenaltyTime1.Text = "1:23.45";
            this.ledtRightPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtRightPenaltyTime1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ledtRightPenaltyTime1_KeyDown);
            this.ledtRightPenaltyTime1.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtRightPenaltyTime1.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lednRightPlayerNumber1
            //
            this.lednRightPlayerNumber1.BackColor = System.Drawing.Color.Black;
            this.lednRightPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednRightPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightPlayerNumber1.FontSize = 57;
            this.lednRightPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightPlayerNumber1.Location = new System.Drawing.Point(686, 388);
            this.lednRightPlayerNumber1.MaxValue = 99;
            this.lednRightPlayerNumber1.Name = "lednRightPlayerNumber1";
            this.lednRightPlayerNumber1.PaddingHoriz = 8;
            this.lednRightPlayerNumber1.PaddingVertical = 7;
            this.lednRightPlayerNumber1.Size = new System.Drawing.Size(90, 71);
            this.lednRightPlayerNumber1.Spacing = 10;
            this.lednRightPlayerNumber1.TabIndex = 10;
            this.lednRightPlayerNumber1.Text = "88";
            this.lednRightPlayerNumber1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lednRightPlayerNumber1_KeyDown);
            this.lednRightPlayerNumber1.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednRightPlayerNumber1.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //ledtLeftPenaltyTime2
            //
            this.ledtLeftPenaltyTime2.BackColor = System.Drawing.Color.Black;
            this.ledtLeftPenaltyTime2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtLeftPenaltyTime2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtLeftPenaltyTime2.FontSize = 57;
            this.ledtLeftPenaltyTime2.ForeColor = System.Drawing.Color.Red;
            this.ledtLeftPenaltyTime2.Location = new System.Drawing.Point(188, 464);
            this.ledtLeftPenaltyTime2.Name = "ledtLeftPenaltyTime2";
            this.ledtLeftPenaltyTime2.PaddingHoriz = 8;
            this.ledtLeftPenaltyTime2.PaddingSeparator = 9;
            this.ledtLeftPenaltyTime2.PaddingVertical = 7;
            this.ledtLeftPenaltyTime2.Parts = new long[] {99};
            this.ledtLeftPenaltyTime2.SeparatorColor = System.Drawing.Color.White;
            this.ledtLeftPenaltyTime2.ShowSeparators = true;
            this.ledtLeftPenaltyTime2.Size = new System.Drawing.Size(90, 71);
            this.ledtLeftPenaltyTime2.Spacing = 10;
            this.ledtLeftPenaltyTime2.TabIndex = 9;
            this.ledtLeftPenaltyTime2.Text = "1:23.45";
            this.ledtLeftPenaltyTime2.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtLeftPenaltyTime2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ledtLeftPenaltyTime2_KeyDown);
            this.ledtLeftPenaltyTime2.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtLeftPenaltyTime2.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lednLeftPlayerNumber2
            //
            this.lednLeftPlayerNumber2.BackColor = System.Drawing.Color.Black;
            this.lednLeftPlayerNumber2.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftPlayerNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednLeftPlayerNumber2.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftPlayerNumber2.FontSize = 57;
            this.lednLeftPlayerNumber2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftPlayerNumber2.Location = new System.Drawing.Point(54, 464);
            this.lednLeftPlayerNumber2.MaxValue = 99;
            this.lednLeftPlayerNumber2.Name = "lednLeftPlayerNumber2";
            this.lednLeftPlayerNumber2.PaddingHoriz = 8;
            this.lednLeftPlayerNumber2.PaddingVertical = 7;
            this.lednLeftPlayerNumber2.Size = new System.Drawing.Size(90, 71);
            this.lednLeftPlayerNumber2.Spacing = 10;
            this.lednLeftPlayerNumber2.TabIndex = 8;
            this.lednLeftPlayerNumber2.Text = "88";
            this.lednLeftPlayerNumber2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lednLeftPlayerNumber2_KeyDown);
            this.lednLeftPlayerNumber2.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednLeftPlayerNumber2.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //ledtLeftPenaltyTime1
            //
            this.ledtLeftPenaltyTime1.BackColor = System.Drawing.Color.Black;
            this.ledtLeftPenaltyTime1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtLeftPenaltyTime1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtLeftPenaltyTime1.FontSize = 57;
            this.ledtLeftPenaltyTime1.ForeColor = System.Drawing.Color.Red;
            this.ledtLeftPenaltyTime1.Location = new System.Drawing.Point(188, 388);
            this.ledtLeftPenaltyTime1.Name = "ledtLeftPenaltyTime1";
            this.ledtLeftPenaltyTime1.PaddingHoriz = 8;
            this.ledtLeftPenaltyTime1.PaddingSeparator = 9;
            this.ledtLeftPenaltyTime1.PaddingVertical = 7;
            this.ledtLeftPenaltyTime1.Parts = new long[] {99};
            this.ledtLeftPenaltyTime1.SeparatorColor = System.Drawing.Color.White;
            this.ledtLeftPenaltyTime1.ShowSeparators = true;
            this.ledtLeftPenaltyTime1.Size = new System.Drawing.Size(90, 71);
            this.ledtLeftPenaltyTime1.Spacing = 10;
            this.ledtLeftPenaltyTime1.TabIndex = 7;
            this.ledtLeftPenaltyTime1.Text = "1:23.45";
            this.ledtLeftPenaltyTime1.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtLeftPenaltyTime1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ledtLeftPenaltyTime1_KeyDown);
            this.ledtLeftPenaltyTime1.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtLeftPenaltyTime1.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lednLeftPlayerNumber1
            //
            this.lednLeftPlayerNumber1.BackColor = System.Drawing.Color.Black;
            this.lednLeftPlayerNumber1.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftPlayerNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednLeftPlayerNumber1.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftPlayerNumber1.FontSize = 57;
            this.lednLeftPlayerNumber1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftPlayerNumber1.Location = new System.Drawing.Point(54, 388);
            this.lednLeftPlayerNumber1.MaxValue = 99;
            this.lednLeftPlayerNumber1.Name = "lednLeftPlayerNumber1";
            this.lednLeftPlayerNumber1.PaddingHoriz = 8;
            this.lednLeftPlayerNumber1.PaddingVertical = 7;
            this.lednLeftPlayerNumber1.Size = new System.Drawing.Size(90, 71);
            this.lednLeftPlayerNumber1.Spacing = 10;
            this.lednLeftPlayerNumber1.TabIndex = 6;
            this.lednLeftPlayerNumber1.Text = "88";
            this.lednLeftPlayerNumber1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lednLeftPlayerNumber1_KeyDown);
            this.lednLeftPlayerNumber1.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednLeftPlayerNumber1.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //ledtShotClock
            //
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 61;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.Location = new System.Drawing.Point(429, 446);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 8;
            this.ledtShotClock.PaddingSeparator = 6;
            this.ledtShotClock.PaddingVertical = 7;
            this.ledtShotClock.Parts = new long[] {9, 9};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new System.Drawing.Size(103, 75);
            this.ledtShotClock.Spacing = 10;
            this.ledtShotClock.TabIndex = 14;
            this.ledtShotClock.Text = "3 5";
            this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            this.ledtShotClock.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtShotClock.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //cdTopDisplayContent
            //
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
            this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12f);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 60);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            //
            //lblShotClock
            //
            this.lblShotClock.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblShotClock.ForeColor = System.Drawing.Color.Black;
            this.lblShotClock.Location = new System.Drawing.Point(338, 391);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new System.Drawing.Size(285, 50);
            this.lblShotClock.TabIndex = 16;
            this.lblShotClock.Text = "SHOT CLOCK";
            this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClock.UseMnemonic = false;
            //
            //ledtMainClock
            //
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 85;
            this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ledtMainClock.Location = new System.Drawing.Point(346, 83);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 9;
            this.ledtMainClock.PaddingSeparator = 13;
            this.ledtMainClock.PaddingVertical = 9;
            this.ledtMainClock.Parts = new long[] {99, 99};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(269, 103);
            this.ledtMainClock.Spacing = 14;
            this.ledtMainClock.TabIndex = 0;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            this.ledtMainClock.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.ledtMainClock.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lednLeftScore
            //
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 72;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.Location = new System.Drawing.Point(100, 227);
            this.lednLeftScore.MaxValue = 199;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 9;
            this.lednLeftScore.PaddingVertical = 8;
            this.lednLeftScore.Size = new System.Drawing.Size(130, 88);
            this.lednLeftScore.Spacing = 12;
            this.lednLeftScore.TabIndex = 1;
            this.lednLeftScore.Text = "199";
            this.lednLeftScore.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednLeftScore.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lblPeriod
            //
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(403, 317);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(155, 50);
            this.lblPeriod.TabIndex = 6;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            //
            //lednRightScore
            //
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 72;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.Location = new System.Drawing.Point(732, 227);
            this.lednRightScore.MaxValue = 199;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 9;
            this.lednRightScore.PaddingVertical = 8;
            this.lednRightScore.Size = new System.Drawing.Size(130, 88);
            this.lednRightScore.Spacing = 12;
            this.lednRightScore.TabIndex = 3;
            this.lednRightScore.Text = "199";
            this.lednRightScore.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednRightScore.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lblCreatedBy
            //
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(330, 205);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(300, 25);
            this.lblCreatedBy.TabIndex = 2;
            this.lblCreatedBy.Text = "www.display-vendor.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            //
            //lednPeriod
            //
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 61;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednPeriod.Location = new System.Drawing.Point(455, 236);
            this.lednPeriod.MaxValue = 9;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 8;
            this.lednPeriod.PaddingVertical = 7;
            this.lednPeriod.Size = new System.Drawing.Size(50, 75);
            this.lednPeriod.Spacing = 10;
            this.lednPeriod.TabIndex = 2;
            this.lednPeriod.Text = "9";
            this.lednPeriod.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednPeriod.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //picScoreboardLogo
            //
            this.picScoreboardLogo.Location = new System.Drawing.Point(335, 386);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(290, 149);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 772;
            this.picScoreboardLogo.TabStop = false;
            //
            //ctlHighlight
            //
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(669, 298);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 9;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3;
            this.ctlHighlight.ThicknessProportion = 1f;
            //
            //picTeamLogoRight
            //
            this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new System.Drawing.Point(639, 74);
            this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(317, 87);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 788;
            this.picTeamLogoRight.TabStop = false;
            //
            //picTeamLogoLeft
            //
            this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new System.Drawing.Point(7, 74);
            this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(317, 87);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 792;
            this.picTeamLogoLeft.TabStop = false;
            //
            //lblTeamNameRight
            //
            this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 33f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(639, 166);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(317, 56);
            this.lblTeamNameRight.TabIndex = 10;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            //
            //lblTeamNameLeft
            //
            this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 33f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(7, 166);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(317, 56);
            this.lblTeamNameLeft.TabIndex = 3;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            //
            //tlpTop
            //
            this.tlpTop.ColumnCount = 3;
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tlpTop.Size = new System.Drawing.Size(946, 60);
            this.tlpTop.TabIndex = 0;
            //
            //shpMainClockBorder
            //
            this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new System.Drawing.Point(338, 75);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new System.Drawing.Size(285, 119);
            //
            //ShapeContainer1
            //
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.shpMainClockBorder});
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 26;
            this.ShapeContainer1.TabStop = false;
            //
            //lblLeftTOL
            //
            this.lblLeftTOL.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblLeftTOL.ForeColor = System.Drawing.Color.Black;
            this.lblLeftTOL.Location = new System.Drawing.Point(275, 236);
            this.lblLeftTOL.Name = "lblLeftTOL";
            this.lblLeftTOL.Size = new System.Drawing.Size(156, 50);
            this.lblLeftTOL.TabIndex = 809;
            this.lblLeftTOL.Text = "T.O.L.";
            this.lblLeftTOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTOL.UseMnemonic = false;
            //
            //lblRightTOL
            //
            this.lblRightTOL.Font = new System.Drawing.Font("Arial", 21f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblRightTOL.ForeColor = System.Drawing.Color.Black;
            this.lblRightTOL.Location = new System.Drawing.Point(530, 236);
            this.lblRightTOL.Name = "lblRightTOL";
            this.lblRightTOL.Size = new System.Drawing.Size(156, 50);
            this.lblRightTOL.TabIndex = 810;
            this.lblRightTOL.Text = "T.O.L.";
            this.lblRightTOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTOL.UseMnemonic = false;
            //
            //lednLeftTOL
            //
            this.lednLeftTOL.BackColor = System.Drawing.Color.Black;
            this.lednLeftTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftTOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednLeftTOL.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftTOL.FontSize = 61;
            this.lednLeftTOL.ForeColor = System.Drawing.Color.Red;
            this.lednLeftTOL.Location = new System.Drawing.Point(328, 292);
            this.lednLeftTOL.MaxValue = 9;
            this.lednLeftTOL.Name = "lednLeftTOL";
            this.lednLeftTOL.PaddingHoriz = 8;
            this.lednLeftTOL.PaddingVertical = 7;
            this.lednLeftTOL.Size = new System.Drawing.Size(50, 75);
            this.lednLeftTOL.Spacing = 10;
            this.lednLeftTOL.TabIndex = 4;
            this.lednLeftTOL.Text = "9";
            this.lednLeftTOL.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednLeftTOL.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //lednRightTOL
            //
            this.lednRightTOL.BackColor = System.Drawing.Color.Black;
            this.lednRightTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightTOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lednRightTOL.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightTOL.FontSize = 61;
            this.lednRightTOL.ForeColor = System.Drawing.Color.Red;
            this.lednRightTOL.Location = new System.Drawing.Point(583, 292);
            this.lednRightTOL.MaxValue = 9;
            this.lednRightTOL.Name = "lednRightTOL";
            this.lednRightTOL.PaddingHoriz = 8;
            this.lednRightTOL.PaddingVertical = 7;
            this.lednRightTOL.Size = new System.Drawing.Size(50, 75);
            this.lednRightTOL.Spacing = 10;
            this.lednRightTOL.TabIndex = 5;
            this.lednRightTOL.Text = "9";
            this.lednRightTOL.Leave += new System.EventHandler(this.HighlightElement_Leave);
            this.lednRightTOL.Enter += new System.EventHandler(this.HighlightElement_Enter);
            //
            //DisplayScreenWith2Penalties
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lednRightTOL);
            this.Controls.Add(this.lednLeftTOL);
            this.Controls.Add(this.lblRightTOL);
            this.Controls.Add(this.lblLeftTOL);
            this.Controls.Add(this.lblShotClock);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblRightPenaltyTime);
            this.Controls.Add(this.lblRightPlayerNumber);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.lblLeftPenaltyTime);
            this.Controls.Add(this.lblLeftPlayerNumber);
            this.Controls.Add(this.ledtRightPenaltyTime2);
            this.Controls.Add(this.tlpTop);
            this.Controls.Add(this.lednRightPlayerNumber2);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.ledtRightPenaltyTime1);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.lednRightPlayerNumber1);
            this.Controls.Add(this.ledtLeftPenaltyTime2);
            this.Controls.Add(this.picTeamLogoLeft);
            this.Controls.Add(this.lednLeftPlayerNumber2);
            this.Controls.Add(this.picTeamLogoRight);
            this.Controls.Add(this.ledtLeftPenaltyTime1);
            this.Controls.Add(this.lednLeftPlayerNumber1);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.ShapeContainer1);
            this.DoubleBuffered = true;
            this.Name = "DisplayScreenWith2Penalties";
            this.Size = new System.Drawing.Size(960, 540);
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
            this.tlpTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        internal System.Windows.Forms.Label lblRightPenaltyTime;
        internal System.Windows.Forms.Label lblRightPlayerNumber;
        internal System.Windows.Forms.PictureBox picPictureTopRightPicture;
        internal System.Windows.Forms.PictureBox picPictureTopLeftPicture;
        internal System.Windows.Forms.Label lblLeftPenaltyTime;
        internal System.Windows.Forms.Label lblLeftPlayerNumber;
        internal MD.LED.LEDTime ledtRightPenaltyTime2;
        internal MD.LED.LEDNumber lednRightPlayerNumber2;
        internal MD.LED.LEDTime ledtRightPenaltyTime1;
        internal MD.LED.LEDNumber lednRightPlayerNumber1;
        internal MD.LED.LEDTime ledtLeftPenaltyTime2;
        internal MD.LED.LEDNumber lednLeftPlayerNumber2;
        internal MD.LED.LEDTime ledtLeftPenaltyTime1;
        internal MD.LED.LEDNumber lednLeftPlayerNumber1;
        internal MD.LED.LEDTime ledtShotClock;
        internal MD.Common.ContentDisplay cdTopDisplayContent;
        internal System.Windows.Forms.Label lblShotClock;
        internal MD.LED.LEDTime ledtMainClock;
        internal MD.LED.LEDNumber lednLeftScore;
        internal System.Windows.Forms.Label lblPeriod;
        internal MD.LED.LEDNumber lednRightScore;
        internal System.Windows.Forms.Label lblCreatedBy;
        internal MD.LED.LEDNumber lednPeriod;
        internal System.Windows.Forms.PictureBox picScoreboardLogo;
        internal MD.Common.Highlight ctlHighlight;
        internal System.Windows.Forms.PictureBox picTeamLogoRight;
        internal System.Windows.Forms.PictureBox picTeamLogoLeft;
        internal System.Windows.Forms.Label lblTeamNameRight;
        internal System.Windows.Forms.Label lblTeamNameLeft;
        internal System.Windows.Forms.TableLayoutPanel tlpTop;
        internal Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder;
        internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        internal System.Windows.Forms.Label lblLeftTOL;
        internal System.Windows.Forms.Label lblRightTOL;
        internal MD.LED.LEDNumber lednLeftTOL;
        internal MD.LED.LEDNumber lednRightTOL;
    }
}
#pragma warning restore 1591
