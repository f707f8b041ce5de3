namespace Water_Polo_Scoreboard_Pro
{
    partial class DisplayScreenWithoutPenalties : ScoreboardScreenControlBase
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.picPictureTopRightPicture = new global::System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new global::System.Windows.Forms.PictureBox();
            this.ledtShotClock = new MD.LED.LEDTime();
            this.cdTopDisplayContent = new MD.Common.ContentDisplay();
            this.lblShotClock = new global::System.Windows.Forms.Label();
            this.ledtMainClock = new MD.LED.LEDTime();
            this.lednLeftScore = new MD.LED.LEDNumber();
            this.lblPeriod = new global::System.Windows.Forms.Label();
            this.lednRightScore = new MD.LED.LEDNumber();
            this.lblCreatedBy = new global::System.Windows.Forms.Label();
            this.lednPeriod = new MD.LED.LEDNumber();
            this.picScoreboardLogo = new global::System.Windows.Forms.PictureBox();
            this.ctlHighlight = new MD.Common.Highlight();
            this.picTeamLogoRight = new global::System.Windows.Forms.PictureBox();
            this.picTeamLogoLeft = new global::System.Windows.Forms.PictureBox();
            this.lblTeamNameRight = new global::System.Windows.Forms.Label();
            this.lblTeamNameLeft = new global::System.Windows.Forms.Label();
            this.tlpTop = new global::System.Windows.Forms.TableLayoutPanel();
            this.shpMainClockBorder = new global::Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new global::Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblLeftTOL = new global::System.Windows.Forms.Label();
            this.lblRightTOL = new global::System.Windows.Forms.Label();
            this.lednLeftTOL = new MD.LED.LEDNumber();
            this.lednRightTOL = new MD.LED.LEDNumber();
            ((global::System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).BeginInit();
            this.tlpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // picPictureTopRightPicture
            // 
            this.picPictureTopRightPicture.BackColor = global::System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new global::System.Drawing.Point(796, 0);
            this.picPictureTopRightPicture.Margin = new global::System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new global::System.Drawing.Size(150, 60);
            this.picPictureTopRightPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            this.picPictureTopLeftPicture.BackColor = global::System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new global::System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new global::System.Drawing.Size(150, 60);
            this.picPictureTopLeftPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            // 
            // ledtShotClock
            // 
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 73;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.Location = new System.Drawing.Point(419, 445);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 9;
            this.ledtShotClock.PaddingSeparator = 7;
            this.ledtShotClock.PaddingVertical = 8;
            this.ledtShotClock.Parts = new long[] {
        9L,
        9L};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new System.Drawing.Size(122, 89);
            this.ledtShotClock.Spacing = 13;
            this.ledtShotClock.TabIndex = 5;
            this.ledtShotClock.Text = "3 5";
            this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(156, 0);
            this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(634, 60);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // lblShotClock
            // 
            this.lblShotClock.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblShotClock.ForeColor = System.Drawing.Color.Black;
            this.lblShotClock.Location = new System.Drawing.Point(338, 384);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new System.Drawing.Size(285, 55);
            this.lblShotClock.TabIndex = 16;
            this.lblShotClock.Text = "SHOT CLOCK";
            this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClock.UseMnemonic = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 90;
            this.ledtMainClock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ledtMainClock.Location = new System.Drawing.Point(334, 83);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 11;
            this.ledtMainClock.PaddingSeparator = 15;
            this.ledtMainClock.PaddingVertical = 10;
            this.ledtMainClock.Parts = new long[] {
        99L,
        99L};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(292, 110);
            this.ledtMainClock.Spacing = 15;
            this.ledtMainClock.TabIndex = 0;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 96;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednLeftScore.Location = new System.Drawing.Point(74, 252);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 12;
            this.lednLeftScore.PaddingVertical = 11;
            this.lednLeftScore.Size = new System.Drawing.Size(173, 118);
            this.lednLeftScore.Spacing = 16;
            this.lednLeftScore.TabIndex = 1;
            this.lednLeftScore.Text = "199";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(346, 232);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(269, 55);
            this.lblPeriod.TabIndex = 6;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 96;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednRightScore.Location = new System.Drawing.Point(717, 252);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 12;
            this.lednRightScore.PaddingVertical = 11;
            this.lednRightScore.Size = new System.Drawing.Size(173, 118);
            this.lednRightScore.Spacing = 16;
            this.lednRightScore.TabIndex = 3;
            this.lednRightScore.Text = "199";
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(328, 208);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(305, 25);
            this.lblCreatedBy.TabIndex = 2;
            this.lblCreatedBy.Text = "www.vendor-site.example";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 73;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednPeriod.Location = new System.Drawing.Point(451, 291);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 9;
            this.lednPeriod.PaddingVertical = 8;
            this.lednPeriod.Size = new System.Drawing.Size(59, 89);
            this.lednPeriod.Spacing = 12;
            this.lednPeriod.TabIndex = 2;
            this.lednPeriod.Text = "9";
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(335, 384);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(290, 153);
            this.picScoreboardLogo.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 772;
            this.picScoreboardLogo.TabStop = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(669, 298);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 9;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3;
            this.ctlHighlight.ThicknessProportion = 1f;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.BackColor = global::System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new global::System.Drawing.Point(649, 74);
            this.picTeamLogoRight.Margin = new global::System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new global::System.Drawing.Size(306, 103);
            this.picTeamLogoRight.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 788;
            this.picTeamLogoRight.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.BackColor = global::System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new global::System.Drawing.Point(6, 74);
            this.picTeamLogoLeft.Margin = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new global::System.Drawing.Size(306, 103);
            this.picTeamLogoLeft.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 792;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 33F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(650, 181);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(306, 64);
            this.lblTeamNameRight.TabIndex = 10;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 33F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(7, 181);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(306, 64);
            this.lblTeamNameLeft.TabIndex = 3;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 3;
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 1, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 2, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new global::System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            this.tlpTop.Size = new global::System.Drawing.Size(946, 60);
            this.tlpTop.TabIndex = 0;
            // 
            // shpMainClockBorder
            // 
            this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new System.Drawing.Point(326, 75);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new System.Drawing.Size(308, 126);
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new global::System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new global::System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpMainClockBorder});
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 26;
            this.ShapeContainer1.TabStop = false;
            // 
            // lblLeftTOL
            // 
            this.lblLeftTOL.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblLeftTOL.ForeColor = System.Drawing.Color.Black;
            this.lblLeftTOL.Location = new System.Drawing.Point(7, 384);
            this.lblLeftTOL.Name = "lblLeftTOL";
            this.lblLeftTOL.Size = new System.Drawing.Size(306, 55);
            this.lblLeftTOL.TabIndex = 809;
            this.lblLeftTOL.Text = "T.O.L.";
            this.lblLeftTOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTOL.UseMnemonic = false;
            // 
            // lblRightTOL
            // 
            this.lblRightTOL.Font = new System.Drawing.Font("Arial", 28F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)));
            this.lblRightTOL.ForeColor = System.Drawing.Color.Black;
            this.lblRightTOL.Location = new System.Drawing.Point(650, 384);
            this.lblRightTOL.Name = "lblRightTOL";
            this.lblRightTOL.Size = new System.Drawing.Size(306, 55);
            this.lblRightTOL.TabIndex = 810;
            this.lblRightTOL.Text = "T.O.L.";
            this.lblRightTOL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTOL.UseMnemonic = false;
            // 
            // lednLeftTOL
            // 
            this.lednLeftTOL.BackColor = System.Drawing.Color.Black;
            this.lednLeftTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednLeftTOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftTOL.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftTOL.FontSize = 73;
            this.lednLeftTOL.ForeColor = System.Drawing.Color.Red;
            this.lednLeftTOL.Location = new System.Drawing.Point(131, 445);
            this.lednLeftTOL.MaxValue = 9L;
            this.lednLeftTOL.Name = "lednLeftTOL";
            this.lednLeftTOL.PaddingHoriz = 9;
            this.lednLeftTOL.PaddingVertical = 8;
            this.lednLeftTOL.Size = new System.Drawing.Size(59, 89);
            this.lednLeftTOL.Spacing = 12;
            this.lednLeftTOL.TabIndex = 4;
            this.lednLeftTOL.Text = "9";
            // 
            // lednRightTOL
            // 
            this.lednRightTOL.BackColor = System.Drawing.Color.Black;
            this.lednRightTOL.DigitType = MD.LED.LEDTypeEnum.Segments;
            this.lednRightTOL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightTOL.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightTOL.FontSize = 73;
            this.lednRightTOL.ForeColor = System.Drawing.Color.Red;
            this.lednRightTOL.Location = new System.Drawing.Point(774, 445);
            this.lednRightTOL.MaxValue = 9L;
            this.lednRightTOL.Name = "lednRightTOL";
            this.lednRightTOL.PaddingHoriz = 9;
            this.lednRightTOL.PaddingVertical = 8;
            this.lednRightTOL.Size = new System.Drawing.Size(59, 89);
            this.lednRightTOL.Spacing = 12;
            this.lednRightTOL.TabIndex = 6;
            this.lednRightTOL.Text = "9";
            // 
            // DisplayScreenWithoutPenalties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.lednRightTOL);
            this.Controls.Add(this.lednLeftTOL);
            this.Controls.Add(this.lblRightTOL);
            this.Controls.Add(this.lblLeftTOL);
            this.Controls.Add(this.lblShotClock);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.tlpTop);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.picTeamLogoLeft);
            this.Controls.Add(this.picTeamLogoRight);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.ShapeContainer1);
            this.DoubleBuffered = true;
            this.Name = "DisplayScreenWithoutPenalties";
            this.Size = new System.Drawing.Size(960, 540);
            ((global::System.ComponentModel.ISupportInitialize)this.picPictureTopRightPicture).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picPictureTopLeftPicture).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picScoreboardLogo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picTeamLogoRight).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.picTeamLogoLeft).EndInit();
            this.tlpTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private global::System.Windows.Forms.PictureBox _picPictureTopRightPicture;

        internal virtual global::System.Windows.Forms.PictureBox picPictureTopRightPicture
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picPictureTopRightPicture;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopRightPicture = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picPictureTopLeftPicture;

        internal virtual global::System.Windows.Forms.PictureBox picPictureTopLeftPicture
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picPictureTopLeftPicture;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopLeftPicture = value;
            }
        }
        private MD.LED.LEDTime _ledtShotClock;

        internal virtual MD.LED.LEDTime ledtShotClock
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ledtShotClock;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave -= withEventsField_LeaveEventHandler;
                    _ledtShotClock.Enter -= withEventsField_EnterEventHandler;
                }

                _ledtShotClock = value;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave += withEventsField_LeaveEventHandler;
                    _ledtShotClock.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
        private MD.Common.ContentDisplay _cdTopDisplayContent;

        internal virtual MD.Common.ContentDisplay cdTopDisplayContent
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cdTopDisplayContent;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }
        private global::System.Windows.Forms.Label _lblShotClock;

        internal virtual global::System.Windows.Forms.Label lblShotClock
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblShotClock;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblShotClock = value;
            }
        }
        private MD.LED.LEDTime _ledtMainClock;

        internal virtual MD.LED.LEDTime ledtMainClock
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ledtMainClock;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave -= withEventsField_LeaveEventHandler;
                    _ledtMainClock.Enter -= withEventsField_EnterEventHandler;
                }

                _ledtMainClock = value;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave += withEventsField_LeaveEventHandler;
                    _ledtMainClock.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
        private MD.LED.LEDNumber _lednLeftScore;

        internal virtual MD.LED.LEDNumber lednLeftScore
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednLeftScore;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave -= withEventsField_LeaveEventHandler;
                    _lednLeftScore.Enter -= withEventsField_EnterEventHandler;
                }

                _lednLeftScore = value;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave += withEventsField_LeaveEventHandler;
                    _lednLeftScore.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Label _lblPeriod;

        internal virtual global::System.Windows.Forms.Label lblPeriod
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblPeriod;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }
        private MD.LED.LEDNumber _lednRightScore;

        internal virtual MD.LED.LEDNumber lednRightScore
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednRightScore;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave -= withEventsField_LeaveEventHandler;
                    _lednRightScore.Enter -= withEventsField_EnterEventHandler;
                }

                _lednRightScore = value;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave += withEventsField_LeaveEventHandler;
                    _lednRightScore.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.Label _lblCreatedBy;

        internal virtual global::System.Windows.Forms.Label lblCreatedBy
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblCreatedBy;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }
        private MD.LED.LEDNumber _lednPeriod;

        internal virtual MD.LED.LEDNumber lednPeriod
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednPeriod;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave -= withEventsField_LeaveEventHandler;
                    _lednPeriod.Enter -= withEventsField_EnterEventHandler;
                }

                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave += withEventsField_LeaveEventHandler;
                    _lednPeriod.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
        private global::System.Windows.Forms.PictureBox _picScoreboardLogo;

        internal virtual global::System.Windows.Forms.PictureBox picScoreboardLogo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picScoreboardLogo;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }
        private MD.Common.Highlight _ctlHighlight;

        internal virtual MD.Common.Highlight ctlHighlight
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ctlHighlight;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picTeamLogoRight;

        internal virtual global::System.Windows.Forms.PictureBox picTeamLogoRight
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picTeamLogoRight;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoRight = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picTeamLogoLeft;

        internal virtual global::System.Windows.Forms.PictureBox picTeamLogoLeft
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picTeamLogoLeft;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoLeft = value;
            }
        }
        private global::System.Windows.Forms.Label _lblTeamNameRight;

        internal virtual global::System.Windows.Forms.Label lblTeamNameRight
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTeamNameRight;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameRight = value;
            }
        }
        private global::System.Windows.Forms.Label _lblTeamNameLeft;

        internal virtual global::System.Windows.Forms.Label lblTeamNameLeft
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTeamNameLeft;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameLeft = value;
            }
        }
        private global::System.Windows.Forms.TableLayoutPanel _tlpTop;

        internal virtual global::System.Windows.Forms.TableLayoutPanel tlpTop
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tlpTop;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tlpTop = value;
            }
        }
        private global::Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;

        internal virtual global::Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _shpMainClockBorder;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _shpMainClockBorder = value;
            }
        }
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

        internal virtual global::Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ShapeContainer1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }
        private global::System.Windows.Forms.Label _lblLeftTOL;

        internal virtual global::System.Windows.Forms.Label lblLeftTOL
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblLeftTOL;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftTOL = value;
            }
        }
        private global::System.Windows.Forms.Label _lblRightTOL;

        internal virtual global::System.Windows.Forms.Label lblRightTOL
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblRightTOL;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightTOL = value;
            }
        }
        private MD.LED.LEDNumber _lednLeftTOL;

        internal virtual MD.LED.LEDNumber lednLeftTOL
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednLeftTOL;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_lednLeftTOL != null)
                {
                    _lednLeftTOL.Leave -= withEventsField_LeaveEventHandler;
                    _lednLeftTOL.Enter -= withEventsField_EnterEventHandler;
                }

                _lednLeftTOL = value;
                if (_lednLeftTOL != null)
                {
                    _lednLeftTOL.Leave += withEventsField_LeaveEventHandler;
                    _lednLeftTOL.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
        private MD.LED.LEDNumber _lednRightTOL;

        internal virtual MD.LED.LEDNumber lednRightTOL
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lednRightTOL;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler withEventsField_LeaveEventHandler = HighlightElement_Leave;
                System.EventHandler withEventsField_LeaveEventHandler1 = HighlightElement_Leave;
                System.EventHandler withEventsField_EnterEventHandler = HighlightElement_Enter;
                if (_lednRightTOL != null)
                {
                    _lednRightTOL.Leave -= withEventsField_LeaveEventHandler;
                    _lednRightTOL.Leave -= withEventsField_LeaveEventHandler1;
                    _lednRightTOL.Enter -= withEventsField_EnterEventHandler;
                }

                _lednRightTOL = value;
                if (_lednRightTOL != null)
                {
                    _lednRightTOL.Leave += withEventsField_LeaveEventHandler;
                    _lednRightTOL.Leave += withEventsField_LeaveEventHandler1;
                    _lednRightTOL.Enter += withEventsField_EnterEventHandler;
                }
            }
        }
    }
}
