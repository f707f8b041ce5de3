using System.ComponentModel;
using System.Windows.Forms;

namespace Water_Polo_Scoreboard_Pro
{
	partial class frmShotClockLandscape : MD.Scoreboard.BaseScoreboardForm
	{
		public frmShotClockLandscape()
		{
			InitializeComponent();
		}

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
			this.ledtMainClock = new MD.LED.LEDTime();
			this.ledtShotClock = new MD.LED.LEDTime();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.shpShotClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.SuspendLayout();
			//
			//ledtMainClock
			//
			this.ledtMainClock.BackColor = System.Drawing.Color.Black;
			this.ledtMainClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtMainClock.FontSize = 125;
			this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
			this.ledtMainClock.Location = new System.Drawing.Point(25, 102);
			this.ledtMainClock.Name = "ledtMainClock";
			this.ledtMainClock.PaddingHoriz = 10;
			this.ledtMainClock.PaddingSeparator = 15;
			this.ledtMainClock.PaddingVertical = 10;
			this.ledtMainClock.Parts = new long[] { 99L, 99L };
			this.ledtMainClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtMainClock.ShowSeparators = true;
			this.ledtMainClock.Size = new System.Drawing.Size(384, 145);
			this.ledtMainClock.Spacing = 22;
			this.ledtMainClock.TabIndex = 741;
			this.ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			//
			//ledtShotClock
			//
			this.ledtShotClock.BackColor = System.Drawing.Color.Black;
			this.ledtShotClock.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtShotClock.FontSize = 253;
			this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
			this.ledtShotClock.Location = new System.Drawing.Point(425, 25);
			this.ledtShotClock.Name = "ledtShotClock";
			this.ledtShotClock.PaddingHoriz = 23;
			this.ledtShotClock.PaddingSeparator = 15;
			this.ledtShotClock.PaddingVertical = 23;
			this.ledtShotClock.Parts = new long[] { 9L, 9L };
			this.ledtShotClock.SeparatorColor = System.Drawing.Color.White;
			this.ledtShotClock.ShowSeparators = true;
			this.ledtShotClock.Size = new System.Drawing.Size(386, 299);
			this.ledtShotClock.Spacing = 6;
			this.ledtShotClock.TabIndex = 740;
			this.ledtShotClock.Text = "3 5";
			this.ledtShotClock.TextMode = MD.LED.LEDTime.TextModeEnum.Raw;
			//
			//lblCreatedBy
			//
			this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
			this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			this.lblCreatedBy.Location = new System.Drawing.Point(27, 255);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(384, 19);
			this.lblCreatedBy.TabIndex = 739;
			this.lblCreatedBy.Text = "www.sports-display.example";
			this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCreatedBy.UseMnemonic = false;
			//
			//shpShotClockBorder
			//
			this.shpShotClockBorder.BorderColor = System.Drawing.Color.Red;
			this.shpShotClockBorder.BorderWidth = 12;
			this.shpShotClockBorder.FillColor = System.Drawing.Color.Transparent;
			this.shpShotClockBorder.Location = new System.Drawing.Point(12, 11);
			this.shpShotClockBorder.Name = "shpShotClockBorder";
			this.shpShotClockBorder.SelectionColor = System.Drawing.Color.Transparent;
			this.shpShotClockBorder.Size = new System.Drawing.Size(811, 328);
			//
			//ShapeContainer1
			//
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpShotClockBorder });
			this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
			this.ShapeContainer1.TabIndex = 742;
			this.ShapeContainer1.TabStop = false;
			//
			//frmShotClockLandscape
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(960, 540);
			this.Controls.Add(this.ledtMainClock);
			this.Controls.Add(this.ledtShotClock);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.ShapeContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmShotClockLandscape";
			this.Text = "Control Screen - Basketball Scoreboard Premier";
			this.ResumeLayout(false);
		}

		internal MD.LED.LEDTime ledtMainClock { get; set; }
		internal MD.LED.LEDTime ledtShotClock { get; set; }
		internal Label lblCreatedBy { get; set; }
		internal Microsoft.VisualBasic.PowerPacks.RectangleShape shpShotClockBorder { get; set; }
		internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 { get; set; }
	}
}
